using System;
using System.IO;
using AxBQ80XRWLib;
using BQ80XRWLib.Stubs;

namespace AxBQ80XRWLib.Tests
{
    /// <summary>
    /// An AxBq80xRW joined to the stand-in as the example joins it, with board EV2300-A open.
    /// </summary>
    public abstract class ControlTest
    {
        protected readonly AxBq80xRW control = new AxBq80xRW();
        protected readonly StringWriter trace = new StringWriter();

        protected ControlTest()
        {
            new Bq80xRWStandIn(trace, "EV2300-A", "EV2300-B").AttachTo(control);
            string board = "EV2300-A";
            control.OpenDevice(ref board);
        }

        protected string LastTrace
        {
            get
            {
                string[] lines = trace.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                return lines[lines.Length - 1];
            }
        }

        /// <summary>
        /// The name of a new file in the temporary folder holding the given text.
        /// </summary>
        protected static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }
    }
}
