/*
 * Loads the application definition XML file and returns it as a single in-memory stream, and is
 * exported through MEF as the definition loader service.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml.Linq;
using Microsoft.LightSwitch.Model;

[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    const string AppDefinition = "ApplicationDefinition.lsml";

    public IEnumerable<Stream> LoadModelFragments()
    {
        List<Stream> modelFragmentStreams = new List<Stream>();
        XDocument doc = XDocument.Load(AppDefinition);

        MemoryStream st = new MemoryStream();
        doc.Save(st);
        // Rewinds after saving so readers start at the first byte, not at the end.
        st.Seek(0, SeekOrigin.Begin);
        modelFragmentStreams.Add(st);

        return modelFragmentStreams;
    }
}
