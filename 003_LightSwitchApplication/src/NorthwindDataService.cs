namespace LightSwitchApplication
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using LightSwitchApplication;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Security;
    using Microsoft.LightSwitch.Server;
    
    /// <summary>
    /// The NorthwindDataService implementation.
    /// </summary>
    public sealed class NorthwindDataService : global::LightSwitchApplication.NorthwindData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NorthwindDataService"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public NorthwindDataService()
        {
        }
        
        /// <summary>
        /// Gets the corresponding Application instance
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Application Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Gets the corresponding current DataWorkspace instance
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private new DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)((global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<NorthwindData, NorthwindData.DetailsClass>)(base.Details)).DataWorkspace;
            }
        }
        
        /// <summary>
        /// Class that contains details about the NorthwindDataService implementation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static class DetailsClass
        {
            /// <summary>The <see cref="NorthwindDataService.Customers"/> instance.</summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<NorthwindDataService, Customer> __CustomersEntry;
            /// <summary>
            /// The OperationEntry instance for the "SaveChanges" operation.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<NorthwindDataService> __SaveChangesEntry;
            /// <summary>
            /// The QueryOperationEntry instance for the "Customers_Single" query/method.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<NorthwindDataService, Customer> __Customers_SingleEntry;
            /// <summary>
            /// The QueryOperationEntry instance for the "Customers_SingleOrDefault" query/method.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<NorthwindDataService, Customer> __Customers_SingleOrDefaultEntry;
            /// <summary>
            /// The QueryOperationEntry instance for the "Customers_All" query/method.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<NorthwindDataService, Customer> __Customers_AllEntry;
            
            /// <summary>
            /// Initializes static fields and prepares entry data structures.
            /// </summary>
            static DetailsClass()
            {
                // Create the entity set entry for NorthwindDataService.Customers:
                __CustomersEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<NorthwindDataService, Customer>(
                    "Customers",
                    __Customers_CanInsert,
                    __Customers_CanUpdate,
                    __Customers_CanDelete,
                    __Customers_CanRead,
                    __Customers_Inserting,
                    __Customers_Inserted,
                    __Customers_Updating,
                    __Customers_Updated,
                    __Customers_Deleting,
                    __Customers_Deleted,
                    __Customers_Validate);
                // Create the OperationEntry instance for the "SaveChanges" operation.
                __SaveChangesEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<NorthwindDataService>(
                    "SaveChanges",
                    __SaveChanges_CanExecute,
                    __SaveChanges_Executing,
                    __SaveChanges_Executed,
                    __SaveChanges_Failed);
                
                // Create the QueryOperationEntry instance for "Customers_Single" method:
                __Customers_SingleEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<NorthwindDataService, Customer>(
                    "Customers_Single",
                    __Customers_Single_CanExecute,
                    __Customers_Single_Executing,
                    __Customers_Single_Executed,
                    __Customers_Single_Failed,
                    __Customers_Single_PreprocessQuery);
                
                // Create the QueryOperationEntry instance for "Customers_SingleOrDefault" method:
                __Customers_SingleOrDefaultEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<NorthwindDataService, Customer>(
                    "Customers_SingleOrDefault",
                    __Customers_SingleOrDefault_CanExecute,
                    __Customers_SingleOrDefault_Executing,
                    __Customers_SingleOrDefault_Executed,
                    __Customers_SingleOrDefault_Failed,
                    __Customers_SingleOrDefault_PreprocessQuery);
                
                // Create the QueryOperationEntry instance for "Customers_All" method:
                __Customers_AllEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<NorthwindDataService, Customer>(
                    "Customers_All",
                    __Customers_All_CanExecute,
                    __Customers_All_Executing,
                    __Customers_All_Executed,
                    __Customers_All_Failed,
                    __Customers_All_PreprocessQuery);
            }
            
            /// <summary>Gets a value indicating whether the Customers entities can be inserted or not.</summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <returns><c>true</c> if Customers can be inserted; otherwise <c>false</c>.</returns>
            private static bool __Customers_CanInsert(NorthwindDataService d)
            {
                return true;
            }
            
            /// <summary>Gets a value indicating whether the Customers entities can be updated or not.</summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <returns><c>true</c> if Customers can be updated; otherwise <c>false</c>.</returns>
            private static bool __Customers_CanUpdate(NorthwindDataService d)
            {
                return true;
            }
            
            /// <summary>Gets a value indicating whether the Customers entities can be deleted or not.</summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <returns><c>true</c> if Customers can be deleted; otherwise <c>false</c>.</returns>
            private static bool __Customers_CanDelete(NorthwindDataService d)
            {
                return true;
            }
            
            /// <summary>Gets a value indicating whether the Customers entities can be read or not.</summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <returns><c>true</c> if Customers can be read; otherwise <c>false</c>.</returns>
            private static bool __Customers_CanRead(NorthwindDataService d)
            {
                return true;
            }
            
            /// <summary>
            /// Methods invoked before the Customers entity is inserted. 
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="e">The Customers instance.</param>
            private static void __Customers_Inserting(NorthwindDataService d, Customer e)
            {
            }
            
            /// <summary>
            /// Methods invoked after the Customers entity is inserted. 
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="e">The Customers instance.</param>
            private static void __Customers_Inserted(NorthwindDataService d, Customer e)
            {
            }
    
            /// <summary>
            /// Methods invoked before the Customers entity is updated. 
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="e">The Customers instance.</param>
            private static void __Customers_Updating(NorthwindDataService d, Customer e)
            {
            }
    
            /// <summary>
            /// Methods invoked after the Customers entity is updated. 
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="e">The Customers instance.</param>
            private static void __Customers_Updated(NorthwindDataService d, Customer e)
            {
            }
    
            /// <summary>
            /// Methods invoked before the Customers entity is deleted. 
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="e">The Customers instance.</param>
            private static void __Customers_Deleting(NorthwindDataService d, Customer e)
            {
            }
    
            /// <summary>
            /// Methods invoked after the Customers entity is deleted. 
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="e">The Customers instance.</param>
            private static void __Customers_Deleted(NorthwindDataService d, Customer e)
            {
            }
    
            /// <summary>
            /// Methods invoked from the Validate method of the Customers entity to perform further instance validation. 
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="e">The Customers instance.</param>
            /// <param name="r">The validation results.</param>
            private static void __Customers_Validate(NorthwindDataService d, Customer e, EntitySetValidationResultsBuilder r)
            {
            }
            
            /// <summary>
            /// Gets a value indicating whether the SaveChanges operation can execute.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="r">The method result so far (determined based on entity state).</param>
            /// <returns><c>true</c> if the operation can execute; otherwise <c>false</c>.</returns>
            private static bool __SaveChanges_CanExecute(NorthwindDataService d, bool r)
            {
                return r;
            }
            
            /// <summary>
            /// Methods invoked before the SaveChanges operation executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the SaveChanges operation.</param>
            private static void __SaveChanges_Executing(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked after the SaveChanges operation executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the SaveChanges operation.</param>
            private static void __SaveChanges_Executed(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked if the SaveChanges operation execution fails.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the SaveChanges operation.</param>
            /// <param name="ex">The exception that was raised.</param>
            private static void __SaveChanges_Failed(NorthwindDataService d, object[] args, System.Exception ex)
            {
            }
            
            /// <summary>
            /// Gets a value indicating whether the Customers_Single query can execute.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="r">The method result so far.</param>
            /// <returns><c>true</c> if the query can execute; otherwise <c>false</c>.</returns>
            private static bool __Customers_Single_CanExecute(NorthwindDataService d, bool r)
            {
                return r;
            }
            
            /// <summary>
            /// Methods invoked before the Customers_Single query executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_Single query.</param>
            private static void __Customers_Single_Executing(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked after the Customers_Single query executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_Single query.</param>
            private static void __Customers_Single_Executed(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked if the Customers_Single query execution fails.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_Single query.</param>
            /// <param name="ex">The exception that was raised.</param>
            private static void __Customers_Single_Failed(NorthwindDataService d, object[] args, Exception ex)
            {
            }
                
            /// <summary>Prepares the Customers_Single query.</summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_Single query.</param>
            /// <returns>The query the method returned.</returns>
            private static IQueryable __Customers_Single_PreprocessQuery(NorthwindDataService d, object[] args)
            {
                return (IQueryable<Customer>)args[1];
            }
            
            /// <summary>
            /// Gets a value indicating whether the Customers_SingleOrDefault query can execute.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="r">The method result so far.</param>
            /// <returns><c>true</c> if the query can execute; otherwise <c>false</c>.</returns>
            private static bool __Customers_SingleOrDefault_CanExecute(NorthwindDataService d, bool r)
            {
                return r;
            }
            
            /// <summary>
            /// Methods invoked before the Customers_SingleOrDefault query executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_SingleOrDefault query.</param>
            private static void __Customers_SingleOrDefault_Executing(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked after the Customers_SingleOrDefault query executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_SingleOrDefault query.</param>
            private static void __Customers_SingleOrDefault_Executed(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked if the Customers_SingleOrDefault query execution fails.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_SingleOrDefault query.</param>
            /// <param name="ex">The exception that was raised.</param>
            private static void __Customers_SingleOrDefault_Failed(NorthwindDataService d, object[] args, Exception ex)
            {
            }
                
            /// <summary>Prepares the Customers_SingleOrDefault query.</summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_SingleOrDefault query.</param>
            /// <returns>The query the method returned.</returns>
            private static IQueryable __Customers_SingleOrDefault_PreprocessQuery(NorthwindDataService d, object[] args)
            {
                return (IQueryable<Customer>)args[1];
            }
            
            /// <summary>
            /// Gets a value indicating whether the Customers_All query can execute.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="r">The method result so far.</param>
            /// <returns><c>true</c> if the query can execute; otherwise <c>false</c>.</returns>
            private static bool __Customers_All_CanExecute(NorthwindDataService d, bool r)
            {
                return r;
            }
            
            /// <summary>
            /// Methods invoked before the Customers_All query executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_All query.</param>
            private static void __Customers_All_Executing(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked after the Customers_All query executes.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_All query.</param>
            private static void __Customers_All_Executed(NorthwindDataService d, object[] args)
            {
            }
            
            /// <summary>
            /// Methods invoked if the Customers_All query execution fails.
            /// </summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_All query.</param>
            /// <param name="ex">The exception that was raised.</param>
            private static void __Customers_All_Failed(NorthwindDataService d, object[] args, Exception ex)
            {
            }
                
            /// <summary>Prepares the Customers_All query.</summary>
            /// <param name="d">The NorthwindDataService instance.</param>
            /// <param name="args">The arguments for the invocation of the Customers_All query.</param>
            /// <returns>The query the method returned.</returns>
            private static IQueryable __Customers_All_PreprocessQuery(NorthwindDataService d, object[] args)
            {
                return (IQueryable<Customer>)args[0];
            }
        }
    }
}
