/*
 * Turns an array of objects held in a shared data variable into delimited text and stores it as a
 * file value in another variable. Run reads the public properties of TypeOfValues that carry a
 * CSVFieldDefAttribute, orders them by sorting those attributes, and writes one line per instance,
 * optionally preceded by a header of property names. QuoteField escapes each value, and the text
 * is encoded to bytes with _encodingType. WriteToStream and ReadFromStream persist the settings
 * under matching keys, and GetAddedData declares the result variable so later components can see
 * it.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Text;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using LogicBase.Framework;

namespace Generated.CSV
{
	/// <summary>
	/// Dynamic Class Write Component
	/// </summary>
	[Serializable]
	[BrarezaPublisher]
	[VirtuosoComponentDescription]
	[ComponentCategory("SeparatedValueIOComponents")]
	public class DynamicClassWrite : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Gets and sets whether the field names are written on the first row.
		/// </summary>
		[Category("setup")]
		public bool OutputFieldNamesOnFirstRow
		{
			get
			{
				return _OutputFieldNamesOnFirstRow;
			}
			set
			{
				_OutputFieldNamesOnFirstRow = value;
			}
		}
		/// <summary>
		/// The class whose CSVFieldDefAttribute-marked properties become the columns; setting it
		/// reruns validation.
		/// </summary>
		[Category("setup")]
		[NullValueRule("'TypeOfValues' must be supplied")]
		[TypeConverter(typeof(ComplexTypeListTypeConverter))]
		public Type TypeOfValues
		{
			get
			{
				return _TypeOfValues;
			}
			set
			{
				_TypeOfValues = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// Names the data variable that Run casts to object[], so it must hold an array of
		/// instances.
		/// </summary>
		[Category("input")]
		[StringNotEmptyRule("'InputVariable' must be supplied")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType("TypeOfValues", true, true)]
		public string InputVariable
		{
			get
			{
				return _InputVariable;
			}
			set
			{
				_InputVariable = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// Used both between fields and by QuoteField to decide when a value needs quotes.
		/// </summary>
		[Category("Output")]
		public char Separator
		{
			get
			{
				return _Separator;
			}
			set
			{
				_Separator = value;
			}
		}
		[Category("Output")]
		[VariableOrValueNotEmptyRule("'OutputFileName' must be supplied")]
		[VariableType(typeof(String), false, false)]
		public VariableOrValueDataType OutputFileName
		{
			get
			{
				return _OutputFileName;
			}
			set
			{
				_OutputFileName = value;
				IsValid(true);
			}
		}
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'ResultVariableName' must be supplied")]
		[VariableType(typeof(FileDataType), false, true)]
		public string ResultVariableName
		{
			get
			{
				return _ResultVariableName;
			}
			set
			{
				_ResultVariableName = value;
				IsValid(true);
			}
		}
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}
		/// <summary>
		/// The key strings here must stay identical to those read in ReadFromStream, or saved
		/// settings will not load back.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_OutputFieldNamesOnFirstRow", _OutputFieldNamesOnFirstRow);
			stream.AddValue("_TypeOfValues", _TypeOfValues);
			stream.AddValue("_InputVariable", _InputVariable);
			stream.AddValue("_Separator", _Separator);
			stream.AddValue("_OutputFileName", _OutputFileName);
			stream.AddValue("_ResultVariableName", _ResultVariableName);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			this._OutputFieldNamesOnFirstRow = (bool)stream.GetValue("_OutputFieldNamesOnFirstRow", typeof(bool));
			this._TypeOfValues = (System.Type)stream.GetValue("_TypeOfValues", typeof(System.Type));
			this._InputVariable = (string)stream.GetValue("_InputVariable", typeof(string));
			this._Separator = (char)stream.GetValue("_Separator", typeof(char));
			this._OutputFileName = (VariableOrValueDataType)stream.GetValue("_OutputFileName", typeof(VariableOrValueDataType));
			this._ResultVariableName = (string)stream.GetValue("_ResultVariableName", typeof(string));
		}
		/// <summary>
		/// The method that gets called to execute the component.
		/// </summary>
		/// <param name="data">The shared data.</param>
		public override void Run(IData data)
		{
			string outputFileName = (string)OutputFileName.GetValue(data);
			// Each property's first CSVFieldDefAttribute becomes a column key in defs, which maps
			// it back to its property for reading names and values.
			PropertyInfo[] properties = TypeOfValues.GetProperties();
            Hashtable defs = new Hashtable();
            ArrayList fieldDefs = new ArrayList();
            foreach(PropertyInfo pi in properties)
            {
                object[] attributes= pi.GetCustomAttributes(typeof(CSVFieldDefAttribute), true);
                if(attributes != null && attributes.Length > 0)
                {
                    defs.Add(attributes[0], pi);
                    fieldDefs.Add(attributes[0]);
                }
            }
            CSVFieldDefAttribute[] csvFieldDefs = (CSVFieldDefAttribute[])fieldDefs.ToArray(typeof(CSVFieldDefAttribute));
            if (csvFieldDefs == null || csvFieldDefs.Length == 0)
                throw new Exception(String.Format("\"{0}\" type does not contain the properties with \"CSVFieldDefAttribute\" attributes", TypeOfValues));
            // Column order comes from the attribute's own comparison, not from the order the
            // properties were declared in.
            Array.Sort(csvFieldDefs);

			FileDataType fileData;
			fileData = new FileDataType();
			fileData.FileName = (string)OutputFileName.GetValue(data);
			StringBuilder csvText = new StringBuilder();
			bool fieldsOnFirstRow = OutputFieldNamesOnFirstRow;
			// The header is written inside the instance loop, so an empty array yields empty
			// contents with no header line.
			object[] instances = (object[])data[InputVariable];
			foreach(object instance in instances)
			{
				if (fieldsOnFirstRow)
				{
					for (int j = 0; j < csvFieldDefs.Length; j++)
					{
						if(j == csvFieldDefs.Length - 1)
							csvText.Append(((PropertyInfo)defs[csvFieldDefs[j]]).Name);
						else
							csvText.AppendFormat("{0}{1}", ((PropertyInfo)defs[csvFieldDefs[j]]).Name, Separator);
					}
					// Cleared after the first row so the header is written only once.
					fieldsOnFirstRow = false;
					csvText.Append(Environment.NewLine);
				}
				for (int j = 0; j < csvFieldDefs.Length; j++)
				{
					// Reads the column value by property name through reflection on the configured
					// type.
					object fieldData = TypeOfValues.InvokeMember( ((PropertyInfo)defs[csvFieldDefs[j]]).Name,
						System.Reflection.BindingFlags.GetProperty,
						null, 
						instance,
						null);
					// The last column gets no trailing separator, and every row, including the
					// last, ends with Environment.NewLine.
					if(j == csvFieldDefs.Length - 1)
						csvText.Append(QuoteField(fieldData));
					else
						csvText.AppendFormat("{0}{1}", QuoteField(fieldData), Separator);
				}
				csvText.Append(Environment.NewLine);
			}
			// With the default UnicodeEncoding, the text becomes UTF-16 little-endian bytes, and
			// GetBytes adds no byte-order mark.
			Encoding encoding = (Encoding)Activator.CreateInstance(_encodingType);
			fileData.Contents = encoding.GetBytes(csvText.ToString());
			data[ResultVariableName] = fileData;
		}
		/// <summary>
		/// Returns null while no result variable is named, otherwise a single FileDataType
		/// definition under that name.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			if (ResultVariableName == null || ResultVariableName == "")
				return null;
			DataDefinition[] definition;
			definition = new DataDefinition[1];
			definition[0] = new DataDefinition(ResultVariableName, typeof(FileDataType), false);
			return definition;
		}
		/// <summary>
		/// Null values become empty fields, and so does a ToString that returns null.
		/// </summary>
		private string QuoteField(object fieldData)
		{
			string text = fieldData == null ? "" : fieldData.ToString();
			if (text == null)
				return "";
			// A value is wrapped in quotes when it contains the separator, a quote, a carriage
			// return or a line feed, with inner quotes doubled; for example, with a comma
			// separator, a,"b" becomes "a,""b""". Other values pass through unchanged.
			if (text.IndexOf(Separator) >= 0 || text.IndexOf('"') >= 0 || text.IndexOf('\r') >= 0 || text.IndexOf('\n') >= 0)
				return "\"" + text.Replace("\"", "\"\"") + "\"";
			return text;
		}
		private bool _OutputFieldNamesOnFirstRow = true;
		private Type _TypeOfValues = typeof(DynamicClass);
		private string _InputVariable = "";
		private char _Separator = ',';
		private VariableOrValueDataType _OutputFileName = new VariableOrValueDataType(typeof(String));
		private string _ResultVariableName = "";
		/// <summary>
		/// Instantiated in Run through its parameterless constructor, so any replacement type must
		/// be an Encoding that has one.
		/// </summary>
		private Type _encodingType = typeof(UnicodeEncoding);
	}
}
