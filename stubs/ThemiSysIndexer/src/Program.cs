// Stands in for the ThemiSys indexing service, a server-side program that is not in the repository:
// it asks the back end named in its configuration (local mode: the THEMIINDEX and THEMIDATA_<name>
// connection strings, as the programs' app.config has them) for the document versions not yet
// indexed, and stores the text of each plain-text file as its index information. Other file types
// stay unindexed. One pass; with a number of seconds as argument it repeats after each pause.
using System;
using System.IO;
using System.Threading;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.Facade.Custom;
using BrivoNor.ThemiSys.Facade.FacadeManager;
using BrivoNor.ThemiSys.FileDataBusinessObjects.Custom.Enums;
using BrivoNor.ThemiSys.ServerInterface;

namespace BrivoNor.Stubs.ThemiSysIndexer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // on the server side, as the ThemiSys service: the index database is the program's database
            FacadeManager.RegisterFacade(typeof(ThemiSysServerFacade), true);
            while (true)
            {
                int indexed = 0;
                foreach (UnidexedFileInfoContainer file in ThemiSysClientFacade.Instance.GetUnidexedFileIDs())
                {
                    if (file.FileExtension != "txt")
                        continue;
                    string content;
                    using (StreamReader reader = new StreamReader(FacadeManager.ThemiSysFacade.GetFileStream(file.DocumentVersionID)))
                        content = reader.ReadToEnd();
                    ThemiSysClientFacade.Instance.SaveIndexInformationForDocumentVersion(file.DocumentVersionID, content, (int)IndexState.SuccessfulIndexed);
                    indexed++;
                }
                Console.WriteLine(DateTime.Now + ": " + indexed + " Dokumentversion(en) indiziert");
                if (args.Length == 0)
                    return 0;
                Thread.Sleep(TimeSpan.FromSeconds(int.Parse(args[0])));
            }
        }
    }
}
