/*
 * Reads a CSV file held in a file variable of the process data and turns each line into an
 * instance of a configurable record type, then picks one of three outcome paths. Run reflects over
 * DataType to find properties tagged with CSV field definitions, decodes the file bytes, masks
 * quoted commas, splits each line and parses each value with a type-specific parser set up from
 * the null-value and date-mask settings. Per-field failures become messages, and the ratio of
 * failures to successes chooses the path. GetConnectionPaths and GetAddedData describe the same
 * paths and variables.
 */
namespace Generated.CSV
{
    using System;
    using System.Reflection;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Framework;
    using System.Collections;
    using System.IO;
    using System.Text;

    [System.Serializable()]
    [VirtuosoComponentDescription()]
    [BrarezaPublisher()]
    [ComponentCategory("SeparatedValueIOComponents")]    
    public class DynamicClassRead : AbstractMultiPathProcessComponent, LogicBase.Framework.IStorable, LogicBase.Core.IMultiPathDataAdded
    {
		#region Paths

		public const string DonePath = "Conversion done";
        public const string DoneWithErrorsPath = "Conversion done with errors";
        public const string FailedPath = "Conversion failed";

		#endregion 

		#region Settings

		/// <summary>
		/// Used to split each line. The quoted-comma masking in Run always looks for a literal
		/// comma, whatever this value is.
		/// </summary>
		private char _Separator = ',';
		[System.ComponentModel.Category("setup")]
		public char Separator 
		{
			get { return _Separator; }
			set { _Separator = value; }
		}

		/// <summary>
		/// Zero means any field error fails the run. Above zero, it is the highest error percentage
		/// still accepted, and it also enables the with-errors path.
		/// </summary>
		private int _PercentOfErrorsAllowedToContinue = 0;
		[System.ComponentModel.Category("setup")]
		public int PercentOfErrorsAllowedToContinue 
		{
			get { return _PercentOfErrorsAllowedToContinue; }
			set { _PercentOfErrorsAllowedToContinue = value; }
		}
		
		/// <summary>
		/// When true, Run discards the first physical line, so data line numbers in messages start
		/// at 2.
		/// </summary>
		private bool _FirstRowIsFieldNames = true;
		[System.ComponentModel.Category("setup")]
		public bool FirstRowIsFieldNames 
		{
			get { return _FirstRowIsFieldNames; }
			set { _FirstRowIsFieldNames = value; }
		}

		private string _FileDataTypeVariableName ="";
		[StringNotEmptyRule("'FileDataTypeVariableName' must be supplied")]
		[LogicBase.Core.VariableType(typeof(LogicBase.Core.Data.DataTypes.FileDataType), false,true)]
		[System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]		
		[System.ComponentModel.Category("setup")]
		public string FileDataTypeVariableName 
		{
			get { return _FileDataTypeVariableName; }
			// Setters that change a required name or the type call IsValid(true), so validity is
			// rebuilt after each change.
			set
			{
				_FileDataTypeVariableName = value; 
				IsValid(true);
			}
		}

		/// <summary>
		/// Each null setting is built from a target type, a token list and a default text. Run
		/// applies it through SetUpParser to the parser of that type.
		/// </summary>
		private DefaultNullValue _LogicalNull = new DefaultNullValue(typeof(bool), new string[] { "null" }, "false");
		[System.ComponentModel.Category("null values")]
		public DefaultNullValue LogicalNull
		{
			get { return _LogicalNull; }
			set { _LogicalNull = value; }
		}
		
		private DefaultNullValue _TextNull = new DefaultNullValue(typeof(string), new string[] { "null" }, "");
		[System.ComponentModel.Category("null values")]
		public DefaultNullValue TextNull
		{
			get { return _TextNull; }
			set { _TextNull = value; }
		}
		
		private DefaultNullValue _DecimalNull = new DefaultNullValue(typeof(decimal), new string[] { "null" }, "0");
		[System.ComponentModel.Category("null values")]
		public DefaultNullValue DecimalNull
		{
			get { return _DecimalNull; }
			set { _DecimalNull = value; }
		}

		/// <summary>
		/// The default text is DateTime.MinValue in the short date pattern of the culture current
		/// at construction.
		/// </summary>
		private DefaultNullValue _DateTimeNull = new DefaultNullValue(typeof(DateTime), new string[] { "null" }, DateTime.MinValue.ToShortDateString());
		[System.ComponentModel.Category("null values")]
		public DefaultNullValue DateTimeNull
		{
			get { return _DateTimeNull; }
			set { _DateTimeNull = value; }
		}
		
		private DefaultNullValue _NumberNull = new DefaultNullValue(typeof(int), new string[] { "null" }, "0");
		[System.ComponentModel.Category("null values")]
		public DefaultNullValue NumberNull
		{
			get { return _NumberNull; }
			set { _NumberNull = value; }
		}
		
		/// <summary>
		/// Empty by default; passed unchanged to every DateTime parser in Run.
		/// </summary>
		private string[] _DateMasks = new string[0];
		[System.ComponentModel.Category("setup")]
		public string[] DateMasks 
		{
			get { return _DateMasks; }
			set { _DateMasks = value; }
		}

		/// <summary>
		/// Run reads this type's properties and creates one instance per data line, so it needs a
		/// constructor callable with no arguments.
		/// </summary>
		private Type _DataType = typeof(Generated.CSV.DynamicClass);
		[NullValueRule("'DataType' must be supplied")]		
		[System.ComponentModel.TypeConverter(typeof(LogicBase.Core.Data.TypeEditors.ComplexTypeListTypeConverter))]
		[System.ComponentModel.Category("setup")]
		public Type DataType 
		{
			get { return _DataType; }
			set
			{
				_DataType = value; 
				IsValid(true);
			}
		}

		private string _ResultVariableName ="";  
		[VariableType("DataType",true,true)]	
		[StringNotEmptyRule("'ResultVariableName' must be supplied")]
		[System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Category("output")]
		public string ResultVariableName 
		{
			get { return _ResultVariableName; }
			set
			{
				_ResultVariableName = value;
				IsValid(true);
			}
		}

		private string _ExceptionsVariabeName = "";  
		[System.ComponentModel.Category("output")]
		[System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(string),true,true)]
		[StringNotEmptyRule("'ExceptionsVariabeName' must be supplied")]
		public string ExceptionsVariabeName 
		{
			get { return _ExceptionsVariabeName; }
			set
			{
				_ExceptionsVariabeName = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Not exposed or persisted, so file bytes are always decoded with UnicodeEncoding
		/// (UTF-16).
		/// </summary>
		private Type _encodingType = typeof(System.Text.UnicodeEncoding);
			
		#endregion 

		#region Update
		/// <summary>
		/// Adds no reasons of its own; the returned list is empty.
		/// </summary>
		protected override LogicBase.Framework.InvalidReason[] RunValidation()
		{
			LogicBase.Framework.InvalidReasonsList validationErrors = new LogicBase.Framework.InvalidReasonsList();

			return validationErrors.GetInvalidReasons();
        }
		#endregion 

		#region Persistence
		/// <summary>
		/// Settings are stored under their field names after the base state. ReadFromStream must
		/// use the same keys and types.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Separator",_Separator);
			stream.AddValue("_PercentOfErrorsAllowedToContinue",_PercentOfErrorsAllowedToContinue);
			stream.AddValue("_FirstRowIsFieldNames",_FirstRowIsFieldNames);
			stream.AddValue("_FileDataTypeVariableName",_FileDataTypeVariableName);
			stream.AddValue("_LogicalNull",_LogicalNull);
			stream.AddValue("_TextNull",_TextNull);
			stream.AddValue("_DecimalNull",_DecimalNull);
			stream.AddValue("_DateTimeNull",_DateTimeNull);
			stream.AddValue("_NumberNull",_NumberNull);
			stream.AddValue("_DateMasks",_DateMasks);
			stream.AddValue("_DataType",_DataType);
			stream.AddValue("_ResultVariableName",_ResultVariableName);
			stream.AddValue("_ExceptionsVariabeName",_ExceptionsVariabeName);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			_Separator = (char)stream.GetValue("_Separator", typeof(char));
			_PercentOfErrorsAllowedToContinue = (int)stream.GetValue("_PercentOfErrorsAllowedToContinue", typeof(int));
			_FirstRowIsFieldNames = (bool)stream.GetValue("_FirstRowIsFieldNames", typeof(bool));
			_FileDataTypeVariableName = (string)stream.GetValue("_FileDataTypeVariableName", typeof(string));
			_LogicalNull = (DefaultNullValue)stream.GetValue("_LogicalNull", typeof(DefaultNullValue));
			_TextNull = (DefaultNullValue)stream.GetValue("_TextNull", typeof(DefaultNullValue));
			_DecimalNull = (DefaultNullValue)stream.GetValue("_DecimalNull", typeof(DefaultNullValue));
			_DateTimeNull = (DefaultNullValue)stream.GetValue("_DateTimeNull", typeof(DefaultNullValue));
			_NumberNull = (DefaultNullValue)stream.GetValue("_NumberNull", typeof(DefaultNullValue));
			_DateMasks = (string[])stream.GetValue("_DateMasks", typeof(string[]));
			_DataType = (Type)stream.GetValue("_DataType", typeof(Type));
			_ResultVariableName = (string)stream.GetValue("_ResultVariableName", typeof(string));
			_ExceptionsVariabeName = (string)stream.GetValue("_ExceptionsVariabeName", typeof(string));
		}
		#endregion 

		#region IProcessComponent Members

		public override string Run(IData data)
		{
			// Collects each property that carries a CSVFieldDef attribute. The attribute instance
			// is the Hashtable key back to its property, so two attributes that compare equal make
			// Add throw.
			PropertyInfo[] infos = DataType.GetProperties();
			Hashtable fieldInfos = new Hashtable();
			ArrayList fieldAttributes = new ArrayList();
			foreach (PropertyInfo info in infos)
			{
				object[] infoAttributes = info.GetCustomAttributes(typeof(LogicBase.Framework.CSVFieldDefAttribute),true);
				if (infoAttributes != null && infoAttributes.Length > 0)
				{
					fieldInfos.Add(infoAttributes[0], info);
					fieldAttributes.Add(infoAttributes[0]);
				}
			} 
			LogicBase.Framework.CSVFieldDefAttribute[] fields = (LogicBase.Framework.CSVFieldDefAttribute[])fieldAttributes.ToArray(typeof(LogicBase.Framework.CSVFieldDefAttribute));
			if (fields == null || fields.Length == 0)
				throw new Exception(string.Format("\"{0}\" type does not contain the properties with \"CSVFieldDefAttribute\" attributes",DataType));
			// Sorting uses the attributes' own comparison and fixes the order of assignment: the
			// split value at position x goes to the property of fields[x].
			Array.Sort(fields);

			int total = 0, errors = 0;
			System.Text.Encoding encoding = (Encoding)Activator.CreateInstance(_encodingType);

			// A missing or null file variable aborts with an exception rather than taking the
			// failure path.
			if (!data.Exists(FileDataTypeVariableName))
				throw new Exception("IData does not contain the " + FileDataTypeVariableName + " variable");
			FileDataType fileDataType = (FileDataType)data[FileDataTypeVariableName];
			if (fileDataType == null)
				throw new Exception("Varaible " + FileDataTypeVariableName + " is null!");
			StringReader reader = new StringReader(encoding.GetString(fileDataType.Contents));
			ArrayList result = new ArrayList();
			ArrayList exceptions = new ArrayList();
			bool headerLine = FirstRowIsFieldNames;
			int lineNumber = 0;
			while (reader.Peek() != -1)
			{
				string line = reader.ReadLine();
				lineNumber++;
				// The header is skipped by reading a second line in the same pass. lineNumber
				// counts both lines, so it stays the physical line number.
				if(headerLine)
				{	
					line = reader.ReadLine();
					headerLine = false;
					lineNumber++;
				}
				// Masks a comma inside a quoted value with "|||||" so the split below does not
				// break it. Example: a,"b,c",d becomes a,"b|||||c",d, and scanning then jumps past
				// the next quote.
				bool isStringInside = false;	
				for (int x = 0; x < line.Length; )
				{
					if(line[x] == '"')
						isStringInside = true;

					x++;
					if(x == line.Length)
						break;

					// A comma directly after a quote is a field boundary, so it stays unmasked.
					if (line[x] == ',' && isStringInside != false && line[x-1] != '"')
					{
						string s1= null, s2= null;
						s1= line.Substring(0,x);
						s2 = line.Substring(x+1,line.Length - x - 1);
						isStringInside = false;
						line = s1 + "|||||" + s2;
						x = x+1;
						int indexOf  = line.IndexOf("\"",x);
						x = indexOf + 1;					
					}
				}
				// The limit is the number of CSV fields, so the last value takes the rest of the
				// line, including further separators. With one field, the whole line is one value.
				string[] values = line.Split(new char[] { Separator }, fieldInfos.Keys.Count);
				if (values == null || values.Length == 0)
					throw new Exception("Cannot split the line of input CSV file to the values");
				for (int x = 0; x < values.Length; x++)
				{
					// Restores masked commas, then strips one leading and one trailing quote if
					// present.
					values[x] = values[x].Replace("|||||",",");
				 
					if (values[x].Length != 0)
					{
						if(values[x][0] =='"')
						{
							values[x] = values[x].Remove(0,1);
						}
					  
						int length  = values[x].Length;
					
						if(values[x][length-1] =='"')
						{ 
							values[x] = values[x].Substring(0,length-1);
						}   
					}
				}
				// Too few values aborts the whole run instead of counting as a field error.
				if (values.Length < fields.Length)
					throw new Exception("Count of values in csv file line is less than count of defined fields");
				// Creates the record through its parameterless constructor, public or not.
				object value = DataType.InvokeMember(null, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.CreateInstance, null, null, null);
				if (value == null || value.GetType() != DataType)
					throw new Exception("cannot generate instance of dynamic type");

				for (int x = 0; x < fields.Length; x++) 
				{
					try
					{
						// Chooses a parser by property type and applies that type's null setting.
						// For DateTime, the cast assumes GetParser returned a DateTimeParser.
						LogicBase.Framework.IParser parser = LogicBase.Framework.FieldTypeResolver.GetParser(((PropertyInfo)fieldInfos[fields[x]]).PropertyType);
						if (parser.DataType == typeof(bool))
							LogicalNull.SetUpParser(parser);
						else if (parser.DataType == typeof(int))
							NumberNull.SetUpParser(parser);
						else if (parser.DataType == typeof(Decimal))
							DecimalNull.SetUpParser(parser);
						else if (parser.DataType == typeof(System.DateTime))
						{
							DateTimeNull.SetUpParser(parser);
							((LogicBase.Framework.DateTimeParser)parser).DateMasks = DateMasks;
                    	}
						else if (parser.DataType == typeof(string))
							TextNull.SetUpParser(parser);
						object parsedValue = parser.Parse(values[x]);
						DataType.InvokeMember(((PropertyInfo)fieldInfos[fields[x]]).Name, BindingFlags.SetProperty, null, value, new object[]{parsedValue});
						// total counts only fields parsed and assigned. A failed field keeps the
						// property's default value.
						total++;
					}
					catch(Exception exception)
					{
						// Gives the physical line, the zero-based field position in sorted order,
						// and the raw value.
						string err = string.Format("Cannot convert \"{3}\" value. Convertion exception at ({0},{1}) (<line>,<order>)::{2}", lineNumber, x, exception.Message, values[x] );
						errors++;
						exceptions.Add(err);
					}
				}
				// The record is kept even when some of its fields failed.
				result.Add(value);
			}
			reader.Close();

			// Errors are divided by successes, not by all fields: 1 error with 9 successes gives
			// 11.1%. For an empty file, 0/0 is NaN, which is not zero, so a failure path is taken.
			double errorPercent = ((double)errors / (double)total) * 100;
			if (errorPercent == 0)
			{
				data[ResultVariableName] = result.ToArray(DataType);
				return DonePath;
			}
			else if (PercentOfErrorsAllowedToContinue > 0)
				if (errorPercent<= PercentOfErrorsAllowedToContinue)
				{
					data[ResultVariableName] = result.ToArray(DataType);
					data[ExceptionsVariabeName] = (String[])exceptions.ToArray(typeof(String));
					return DoneWithErrorsPath;
				}
				else
				{
					// Failure paths store only the messages; the result variable is not set.
					data[ExceptionsVariabeName] = (String[])exceptions.ToArray(typeof(String));
					return FailedPath;

				}

			else
			{
				data[ExceptionsVariabeName] = (String[])exceptions.ToArray(typeof(String));
				return FailedPath;

			}
			
		}

		/// <summary>
		/// Offers the with-errors path only when a tolerance is set, the same condition under which
		/// Run can return it.
		/// </summary>
		public override string[] GetConnectionPaths()
		{
			if (PercentOfErrorsAllowedToContinue > 0)
				return new string[] {DonePath, DoneWithErrorsPath, FailedPath};
			return new string[] { DonePath, FailedPath };
		}

		#endregion

		#region IMultiPathDataAdded Members

		/// <summary>
		/// Declares what each path adds, matching what Run writes. Returns null for every path,
		/// including failure, while ResultVariableName is empty or DataType is null, and also for
		/// an unknown path.
		/// </summary>
		public virtual DataDefinition[] GetAddedData(string path)
		{			
			if(ResultVariableName!=null && ResultVariableName!="" && DataType!=null)
			{
				if(path == DonePath)
					return new DataDefinition[] {new DataDefinition(ResultVariableName, DataType,true)};
				if(path == DoneWithErrorsPath)
					return new DataDefinition[] {new DataDefinition(ResultVariableName, DataType,true),
													new DataDefinition(ExceptionsVariabeName, typeof(string),true)};
				if(path == FailedPath)
					return new DataDefinition[] {new DataDefinition(ExceptionsVariabeName, typeof(string),true)};
			}
			return null;
		}

		#endregion
    }
}
