/*
 * Supplies the application model as one read stream, opened from a file under the app domain's
 * base directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using Microsoft.LightSwitch.Model;

[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    private const string AppDefinition = @"bin\ApplicationDefinition.lsml";
    public IEnumerable<Stream> LoadModelFragments()
    {
        // The file opens at once, so if it is missing File.OpenRead throws and no list is
        // returned.
        return new List<Stream> { File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDefinition))};
    }
}
