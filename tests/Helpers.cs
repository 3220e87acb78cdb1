using System;
using System.IO;
using System.Text;
using LogicBase.Core.Data;

// Components switch the engine's static design mode while they are loaded, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs the start's code the way its command line does and keeps what it printed.</summary>
    public static class Start
    {
        public static ProcessData Run(out string output, params string[] args)
        {
            StringWriter writer = new StringWriter();
            ProcessData data = ComponentRunner.Runner.Run(args, writer);
            output = writer.ToString();
            return data;
        }

        public static string TempFile(string name, string text, Encoding encoding)
        {
            string path = Path.Combine(Path.GetTempPath(), "runner-tests-" + Guid.NewGuid().ToString("N") + "-" + name);
            File.WriteAllBytes(path, encoding.GetBytes(text));
            return path;
        }
    }
}
