/*
 * Runs the DynamicClassRead and DynamicClassWrite components through Start.Run with command-line
 * style arguments. Each test feeds them UTF-16 temp files made by Start.TempFile, then checks the
 * printed "path:" line and the flow variables left in the returned ProcessData. Without DataType a
 * read yields DynamicClass[]. With DataType set to Parcel's full name it yields Parcel[], whose
 * properties carry CSVFieldDef column indexes 0 and 1. "--then" chains a write after the read in
 * the same run, so the write sees the "rows" variable the read produced.
 */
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
    public class Parcel
    {
        /// <summary>
        /// Index 0 binds the first column; the quoted test expects a comma inside quotes to stay in
        /// this one field.
        /// </summary>
        [CSVFieldDef(0)] public string Label { get; set; }
        /// <summary>
        /// Index 1 is an int; the tests expect a non-numeric token such as "lots" to be reported as
        /// an error and a null token to give 0.
        /// </summary>
        [CSVFieldDef(1)] public int WeightKg { get; set; }
    }

    public class CsvTests
    {
        /// <summary>
        /// One encoding writes the input files and decodes the written file's Contents, so the
        /// compared text is built from bytes in the same encoding.
        /// </summary>
        private static readonly Encoding Utf16 = new UnicodeEncoding();

        [Fact]
        public void DynamicClassRead_turns_a_file_into_records_and_DynamicClassWrite_turns_them_back()
        {
            // The first line is the header and two data rows follow, so two records are expected.
            string csv = Start.TempFile("parcels.csv", "Label\r\nbox1\r\nbox2\r\n", Utf16);
            string output;
            // No DataType is given, so the read yields DynamicClass[]; the write takes rows as its
            // input and names the produced file "out.csv".
            ProcessData data = Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "--file", "csv=" + csv,
                "--then", "DynamicClassWrite", "InputVariable=rows", "OutputFileName=out.csv", "ResultVariableName=file");

            // The printed path names the outcome the read step took.
            Assert.Contains("path: Conversion done", output);
            DynamicClass[] rows = (DynamicClass[])data["rows"];
            Assert.Equal(2, rows.Length);
            Assert.Contains("box2", rows[1].ToString());
            FileDataType file = (FileDataType)data["file"];
            Assert.Equal("out.csv", file.FileName);
            // EndsWith leaves whatever the writer puts before the rows unchecked; written rows end
            // with Environment.NewLine, not the input's \r\n.
            Assert.EndsWith("box1" + Environment.NewLine + "box2" + Environment.NewLine, Utf16.GetString(file.Contents));
        }

        [Fact]
        public void DynamicClassWrite_quotes_a_value_holding_the_separator_so_it_reads_back_whole()
        {
            // The quoted value holds the comma separator, so a plain split would give three fields
            // instead of two.
            string csv = Start.TempFile("quoted.csv", "Label,WeightKg\r\n\"box, large\",100\r\n", Utf16);
            string output;
            // TypeOfValues gives the write step the element type of the typed rows it receives.
            ProcessData data = Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "DataType=" + typeof(Parcel).FullName, "--file", "csv=" + csv,
                "--then", "DynamicClassWrite", "InputVariable=rows", "TypeOfValues=" + typeof(Parcel).FullName, "OutputFileName=out.csv", "ResultVariableName=file");

            Assert.Equal("box, large", ((Parcel[])data["rows"])[0].Label);
            // The written line must quote the value again, or a later read would split it at the
            // comma.
            Assert.EndsWith("\"box, large\",100" + Environment.NewLine, Utf16.GetString(((FileDataType)data["file"]).Contents));
        }

        [Fact]
        public void DynamicClassRead_without_its_file_variable_or_with_an_empty_file_fails()
        {
            string output;
            // With the required FileDataTypeVariableName absent, the run throws instead of
            // printing a path.
            Assert.Throws<Exception>(() => Start.Run(out output, "DynamicClassRead", "ResultVariableName=rows", "ExceptionsVariabeName=errs"));
            // Loading without running exposes the validation reasons, so the exact message can be
            // checked.
            var component = ComponentRunner.Runner.Load(typeof(DynamicClassRead), new[] { "ResultVariableName=rows" }, new System.IO.StringWriter());
            Assert.Contains(component.GetInvalidReasons(), r => r.Message == "'FileDataTypeVariableName' must be supplied");

            // An empty file converts nothing: 0 errors of 0 fields is no rate, and the step fails.
            string empty = Start.TempFile("empty.csv", "", Utf16);
            // This run must not throw; the empty file's failure shows only in the printed path.
            Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "--file", "csv=" + empty);
            Assert.Contains("path: Conversion failed", output);
        }

        [Theory]
        [InlineData(50, "Conversion done with errors")]
        [InlineData(10, "Conversion failed")]
        public void DynamicClassRead_routes_parse_errors_by_the_allowed_percentage(int percent, string path)
        {
            // One bad number among three good fields: 1 error / 3 successes = 33 %.
            string csv = Start.TempFile("typed.csv", "Label,WeightKg\r\nbox1,100\r\nbox2,lots\r\n", Utf16);
            string output;
            // Only the allowed percentage varies between rows: 33 % is above 10 and so fails, and
            // below 50 and so continues with errors.
            ProcessData data = Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "DataType=" + typeof(Parcel).FullName,
                "PercentOfErrorsAllowedToContinue=" + percent, "--file", "csv=" + csv);

            Assert.Contains("path: " + path, output);
            // The errors variable holds one message per bad token, and that one message must quote
            // the bad text.
            string[] errors = (string[])data["errs"];
            Assert.Single(errors);
            Assert.Contains("\"lots\"", errors[0]);
            // On the continue path the good row keeps its parsed weight; on the fail path no rows
            // variable is set at all.
            if (path == "Conversion done with errors")
                Assert.Equal(100, ((Parcel[])data["rows"])[0].WeightKg);
            else
                Assert.False(data.Exists("rows"));
        }

        [Fact]
        public void DynamicClassRead_uses_the_null_defaults_for_null_tokens()
        {
            // The literal token null stands in both columns of the single data row.
            string csv = Start.TempFile("nulls.csv", "Label,WeightKg\r\nnull,null\r\n", Utf16);
            string output;
            ProcessData data = Start.Run(out output, "DynamicClassRead", "FileDataTypeVariableName=csv", "ResultVariableName=rows",
                "ExceptionsVariabeName=errs", "DataType=" + typeof(Parcel).FullName, "--file", "csv=" + csv);

            Parcel parcel = ((Parcel[])data["rows"])[0];
            // A null token gives the empty string for a string property and 0 for an int one.
            Assert.Equal("", parcel.Label);
            Assert.Equal(0, parcel.WeightKg);
        }
    }
}
