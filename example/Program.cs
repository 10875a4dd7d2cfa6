namespace HWPOSTILLib.Example
{
    using System;

    /// <summary>
    /// Does the host's part: registers the stand-in control, creates it with new HWPostil(), prints its
    /// events, and runs a document through it: log in, open, set and read a value, add a note, save, close.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Example.exe <document to open> <file to save it to>");
                return 2;
            }
            HWPostilControl.Register(new HWPostilControl());
            HWPostil postil = new HWPostil();
            _DHWPostilEvents_Event events = HWPostilControl.EventsOf(postil);
            events.NotifyChangeCurrUser += () => Console.WriteLine("event NotifyChangeCurrUser");
            events.NotifyDocOpened += lOpenResult => Console.WriteLine("event NotifyDocOpened({0})", lOpenResult);
            events.NotifyChangeValue += (pcName, pcNewValue) => Console.WriteLine("event NotifyChangeValue({0}, {1})", pcName, pcNewValue);
            events.NotifyModifyStatus += () => Console.WriteLine("event NotifyModifyStatus");
            events.NotifyCloseDoc += () => Console.WriteLine("event NotifyCloseDoc");

            Console.WriteLine("Login: {0}", postil.Login("reviewer", 1, 1, "secret", "localhost"));
            if (postil.LoadFile(args[0]) != 1)
            {
                Console.Error.WriteLine("Cannot open the document {0}", args[0]);
                return 1;
            }
            Console.WriteLine("SetValue: {0}", postil.SetValue("status", "reviewed"));
            Console.WriteLine("GetValue: {0}", postil.GetValue("status"));
            Console.WriteLine("InsertNote: {0}", postil.InsertNote("note1", 0, 0, 100, 100, 200, 50));
            Console.WriteLine("SaveTo: {0}", postil.SaveTo(args[1], "", 0));
            Console.WriteLine("CloseDoc: {0}", postil.CloseDoc(0));
            return 0;
        }
    }
}
