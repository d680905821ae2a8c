namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.ClientGenerated;
    using Microsoft.LightSwitch.ClientGenerated.Implementation;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Threading;
    
    /// <summary>
    /// Represents the client side entry to the NorthwindDataDomainService DomainService.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class NorthwindData : global::Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NorthwindData"/> class.
        /// </summary>
        /// <param name="dataService">The data service to use to obtain results.</param>
        public NorthwindData(IDataService dataService) : 
                base(dataService, CreateWcfDomainClient<INorthwindDataContract>(new global::System.Uri("LightSwitchApplication-Implementation-NorthwindDataDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Returns the query for the CustomerEntityList
        /// </summary>
        public EntitySet<Customer> CustomerEntityList
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Customer>();
            }
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        /// <returns>An instance of <see cref="EntityContainer"/>.</returns>
        /// <remarks>
        /// This method is called once by the constructor when the object is instantiated.
        /// </remarks>
        protected override EntityContainer CreateEntityContainer()
        {
            return new NorthwindDataEntityContainer();
        }
        
        /// <summary>
        /// Factory method for interface based data service implementation
        /// </summary>
        /// <typeparam name="T">The interface type of entity.</typeparam>
        /// <returns>An instance of an entity implementation class.</returns>
        protected override IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(global::LightSwitchApplication.Customer)))
            {
                return new global::LightSwitchApplication.Implementation.Customer();
            }
            
            return null;
        }
        
        /// <summary>
        /// Represents the Context's view of the backend entity sets
        /// </summary>
        internal sealed class NorthwindDataEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="NorthwindDataEntityContainer"/> class.
            /// </summary>
            public NorthwindDataEntityContainer()
            {
                this.CreateEntitySet<Customer>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
            }
        }
        
        /// <summary>
        /// Exposes the methods implemented by the NorthwindDataDomainService service if it implemented them as a standard
        /// DataDomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface INorthwindDataContract
        {
            /// <summary>
            /// Initiates the invoke of the NorthwindDataDomainService service operation for the Customers_Single operation.
            /// </summary>
            /// <param name="callback">Optional user defined callback method to be executed when the async call is complete</param>
            /// <param name="asyncState">Optional user state associated with this async call</param>
            /// <returns>Async result for this async service operation</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NorthwindDataDomainService/Customers_Single", ReplyAction="http://tempuri.org/NorthwindDataDomainService/Customers_SingleResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDataDomainService/Customers_SingleDomainServiceFault", Name="Domai" +
                "nServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginCustomers_Single(string frameworkOperators, string CustomerID, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the invoke of the NorthwindDataDomainService's Customers_Single operation.
            /// </summary>
            /// <param name="result">The async result</param>
            /// <returns>The return value of NorthwindDataDomainService's Customers_Single operation if any</returns>
            QueryResult<Customer> EndCustomers_Single(IAsyncResult result);
            
            /// <summary>
            /// Initiates the invoke of the NorthwindDataDomainService service operation for the Customers_SingleOrDefault operation.
            /// </summary>
            /// <param name="callback">Optional user defined callback method to be executed when the async call is complete</param>
            /// <param name="asyncState">Optional user state associated with this async call</param>
            /// <returns>Async result for this async service operation</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NorthwindDataDomainService/Customers_SingleOrDefault", ReplyAction="http://tempuri.org/NorthwindDataDomainService/Customers_SingleOrDefaultResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDataDomainService/Customers_SingleOrDefaultDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginCustomers_SingleOrDefault(string frameworkOperators, string CustomerID, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the invoke of the NorthwindDataDomainService's Customers_SingleOrDefault operation.
            /// </summary>
            /// <param name="result">The async result</param>
            /// <returns>The return value of NorthwindDataDomainService's Customers_SingleOrDefault operation if any</returns>
            QueryResult<Customer> EndCustomers_SingleOrDefault(IAsyncResult result);
            
            /// <summary>
            /// Initiates the invoke of the NorthwindDataDomainService service operation for the Customers_All operation.
            /// </summary>
            /// <param name="callback">Optional user defined callback method to be executed when the async call is complete</param>
            /// <param name="asyncState">Optional user state associated with this async call</param>
            /// <returns>Async result for this async service operation</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NorthwindDataDomainService/Customers_All", ReplyAction="http://tempuri.org/NorthwindDataDomainService/Customers_AllResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDataDomainService/Customers_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginCustomers_All(string frameworkOperators, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the invoke of the NorthwindDataDomainService's Customers_All operation.
            /// </summary>
            /// <param name="result">The async result</param>
            /// <returns>The return value of NorthwindDataDomainService's Customers_All operation if any</returns>
            QueryResult<Customer> EndCustomers_All(IAsyncResult result);
            
            /// <summary>
            /// Initiates the invoke of the NorthwindDataDomainService service operation for the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">Represents all Change Entries for this particular submit operation</param>
            /// <param name="callback">Optional user defined callback method to be executed when the async call is complete</param>
            /// <param name="asyncState">Optional user state associated with this async call</param>
            /// <returns>Async result for this async service operation</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NorthwindDataDomainService/SubmitChanges", ReplyAction="http://tempuri.org/NorthwindDataDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDataDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the invoke of the NorthwindDataDomainService's SubmitChanges operation.
            /// </summary>
            /// <param name="result">The async result</param>
            /// <returns>The return value of NorthwindDataDomainService's SubmitChanges operation if any</returns>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
            
            /// <summary>
            /// Initiates the invoke of the NorthwindDataDomainService service operation for the __GetEntitySetCanInformation operation.
            /// </summary>
            /// <param name="entitySetName">The entitySetName param to the operation</param>
            /// <param name="callback">Optional user defined callback method to be executed when the async call is complete</param>
            /// <param name="asyncState">Optional user state associated with this async call</param>
            /// <returns>Async result for this async service operation</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NorthwindDataDomainService/__GetEntitySetCanInformation", ReplyAction="http://tempuri.org/NorthwindDataDomainService/__GetEntitySetCanInformationResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDataDomainService/__GetEntitySetCanInformationDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the invoke of the NorthwindDataDomainService's __GetEntitySetCanInformation operation.
            /// </summary>
            /// <param name="result">The async result</param>
            /// <returns>The return value of NorthwindDataDomainService's __GetEntitySetCanInformation operation if any</returns>
            int End__GetEntitySetCanInformation(IAsyncResult result);
            
            /// <summary>
            /// Initiates the invoke of the NorthwindDataDomainService service operation for the __CanExecuteOperation operation.
            /// </summary>
            /// <param name="operationName">The operationName param to the operation</param>
            /// <param name="callback">Optional user defined callback method to be executed when the async call is complete</param>
            /// <param name="asyncState">Optional user state associated with this async call</param>
            /// <returns>Async result for this async service operation</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NorthwindDataDomainService/__CanExecuteOperation", ReplyAction="http://tempuri.org/NorthwindDataDomainService/__CanExecuteOperationResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDataDomainService/__CanExecuteOperationDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult Begin__CanExecuteOperation(string operationName, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the invoke of the NorthwindDataDomainService's __CanExecuteOperation operation.
            /// </summary>
            /// <param name="result">The async result</param>
            /// <returns>The return value of NorthwindDataDomainService's __CanExecuteOperation operation if any</returns>
            bool End__CanExecuteOperation(IAsyncResult result);
        }
    }
}
