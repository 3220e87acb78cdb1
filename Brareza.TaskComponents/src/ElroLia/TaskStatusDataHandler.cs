using System;
using LogicBase.Core.Data;

namespace ElroLia
{
	public class TaskStatusDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler
	{
		public override Type DataType 
		{
			get{return typeof(TaskStatus);} 
		}

		/// <name>CreateNew</name>
		/// 
		/// <summary>
		/// Creates a new object to be used as the value 
		/// of a variable.
		/// 
		/// In our example, just create the first possible 
		/// enum value.
		/// </summary>
		/// 
		public override object CreateNew(bool array) 
		{
			// Enum.GetValues sorts by underlying value, so the single default is the member with
			// the lowest value, and an enum with no members would make GetValue(0) throw.
			if ( array )
				return Array.CreateInstance( 
					DataType, 0 );
			else
				return Enum.GetValues( DataType )
					.GetValue(0);
		}

		/// <name>ConvertFrom</name>
		/// 
		/// <summary>
		/// Return array of types that our DataHandler 
		/// can directly convert from.
		/// 
		/// In our example, we allow the component
		/// developer to supply a string as the default value.
		/// </summary>
		/// 
		public override Type[] ConvertFromTypes()
		{
			// Both string and the enum type are listed, and Convert handles each of them.
			Type[] result = new Type[2];
			result[0] = typeof(string);
			result[1] = DataType;

			return result;
		}


		/// <name>Convert</name>
		/// 
		/// <summary>
		/// Convert a provided object into the 
		/// datatype supported by the data handler.
		/// 
		/// In our example, we will either convert
		/// a given string into our enum type, or 
		/// just make sure that the enum is the right 
		/// type and return it.
		/// </summary>
		/// 
		public override object Convert(object o)
		{
			// An enum is returned unchanged, and anything else goes through ToString and
			// Enum.Parse, which is case-sensitive, also takes a numeric string such as "1", and
			// throws on unknown names, so o must not be null.
			if (o.GetType().IsEnum)
				return o;
			else
				return Enum.Parse(DataType, o.ToString());
		}
	}
}
