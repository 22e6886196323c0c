using System;
using System.IO;
using Zallelor.Common;
using Zallelor.EPrime.ActivateBeta;
using Zallelor.EPrime.EStudio.Packages;

// Makes a package, saves it, loads it back; then writes an activation request to XML and reads it back.
class Program
{
    static void Main()
    {
        Package package = new Package();
        package.Header.PackageName = "Example";
        package.Header.IncrementBuildOnSave = true;
        package.Declare = "Dim counter As Integer";
        package.Routines.Add(new Routine());

        // A fixed name in the temp folder, so each run overwrites the previous package.
        string path = Path.Combine(Path.GetTempPath(), "Example.epk");
        package.SaveAs(path);

        // Reads the saved file back, so the line below shows what survived the round trip.
        Package loaded = Package.FromFilename(path);
        Console.WriteLine("Package {0}: name {1}, build {2}, {3} routine(s), declare \"{4}\", modified {5}",
            loaded.Title, loaded.Header.PackageName, loaded.Header.Version.Build,
            loaded.Routines.Count, loaded.Declare, loaded.IsModified());

        ActivationRequest request = new ActivationRequest();
        request.EMail = "user@example.com";
        request.MachineName = Environment.MachineName;
        request.ClientVersion = new ZallelorVersion() { Major = 2, Minor = 0, Build = 1 };

        // The XML is returned as a string, and its declaration names utf-16.
        string xml = Serialization.SaveObjectToXml(request, typeof(ActivationRequest));
        Console.WriteLine(xml);
        // LoadObjectFromXml gives null for XML of another type, which would make the reads below
        // throw.
        ActivationRequest readBack = (ActivationRequest)Serialization.LoadObjectFromXml(xml, typeof(ActivationRequest));
        Console.WriteLine("Request read back: {0} on {1}, client {2}.{3}.{4}", readBack.EMail, readBack.MachineName,
            readBack.ClientVersion.Major, readBack.ClientVersion.Minor, readBack.ClientVersion.Build);
    }
}
