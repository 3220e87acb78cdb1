using System;
using System.Text;
using Generated.CSV;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using Xunit;

namespace Tests
{
    /// <summary>A record type of the test's own whose fields need parsing.</summary>
    public class Disk
    {
        [CSVFieldDef(0)] public string Name { get; set; }
        [CSVFieldDef(1)] public int FreeSpaceMB { get; set; }
    }

    public class CsvTests
    {
        private static readonly Encoding Utf16 = new UnicodeEncoding();

        [Fact]
        public void DynamicClassRead_turns_a_file_into_records_and_DynamicClassWrite_turns_them_back()
        {
            string csv = Start.TempFile("disks.csv", "Name\r\nds1\r\nds2\r\n", Utf16);
            string output;
            ProcessData data = Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "--file", "csv=" + csv,
                "--then", "DynamicClassWrite", "InputVariable=rows", "OutputFileName=out.csv", "ResultVariableName=file");

            Assert.Contains("path: Conversion done", output);
            DynamicClass[] rows = (DynamicClass[])data["rows"];
            Assert.Equal(2, rows.Length);
            Assert.Contains("ds2", rows[1].ToString());
            FileDataType file = (FileDataType)data["file"];
            Assert.Equal("out.csv", file.FileName);
            Assert.EndsWith("ds1" + Environment.NewLine + "ds2" + Environment.NewLine, Utf16.GetString(file.Contents));
        }

        [Fact]
        public void DynamicClassRead_without_its_file_variable_or_with_an_empty_file_fails()
        {
            string output;
            Assert.Throws<Exception>(() => Start.Run(out output, "DynamicClassRead", "ResultVariableName=rows", "ExceptionsVariabeName=errs"));
            var component = ComponentRunner.Runner.Load(typeof(DynamicClassRead), new[] { "ResultVariableName=rows" }, new System.IO.StringWriter());
            Assert.Contains(component.GetInvalidReasons(), r => r.Message == "'FileDataTypeVariableName' must be supplied");

            // An empty file converts nothing: 0 errors of 0 fields is no rate, and the step fails.
            string empty = Start.TempFile("empty.csv", "", Utf16);
            Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "--file", "csv=" + empty);
            Assert.Contains("path: Conversion failed", output);
        }

        [Theory]
        [InlineData(0, "Conversion failed")]
        [InlineData(50, "Conversion done with errors")]
        [InlineData(10, "Conversion failed")]
        public void DynamicClassRead_routes_parse_errors_by_the_allowed_percentage(int percent, string path)
        {
            // One bad number among four good fields: 1 error / 3 successes = 33 %.
            string csv = Start.TempFile("typed.csv", "Name,FreeSpaceMB\r\nds1,100\r\nds2,lots\r\n", Utf16);
            string output;
            ProcessData data = Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "DataType=" + typeof(Disk).FullName,
                "PercentOfErrorsAllowedToContinue=" + percent, "--file", "csv=" + csv);

            Assert.Contains("path: " + path, output);
            string[] errors = (string[])data["errs"];
            Assert.Single(errors);
            Assert.Contains("\"lots\"", errors[0]);
            if (path == "Conversion done with errors")
                Assert.Equal(100, ((Disk[])data["rows"])[0].FreeSpaceMB);
            else
                Assert.False(data.Exists("rows"));
        }

        [Fact]
        public void DynamicClassRead_uses_the_null_defaults_for_null_tokens()
        {
            string csv = Start.TempFile("nulls.csv", "Name,FreeSpaceMB\r\nnull,null\r\n", Utf16);
            string output;
            ProcessData data = Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "DataType=" + typeof(Disk).FullName, "--file", "csv=" + csv);

            Disk disk = ((Disk[])data["rows"])[0];
            Assert.Equal("", disk.Name);
            Assert.Equal(0, disk.FreeSpaceMB);
        }
    }
}
