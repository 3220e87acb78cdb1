using System;
using LogicBase.Core.Data;

namespace ElroLia
{
/// <name>EndaProcessOutputDataHandler</name>
/// 
/// <summary>
/// The data handler will control how typed data is 
/// created, converted, and even displayed in the designer.
/// 
/// Creating new instances of the EndaProcessOutput type here.
/// </summary>
/// 
public class EndaProcessOutputDataHandler 
 : AbstractDataHandler,
	IMultipleValueDataHandler
{
	/// <name>CreateNew</name>
	/// 
	/// <summary>
	/// Creates a new object to be used as the value 
	/// of a variable.
	/// 
	/// This method returns a new instance of the 
	/// EndaProcessOutput type, or an array of such instances.
	/// </summary>
	/// 
	public override object CreateNew(bool array) 
	{
		// The array form has length 0, so a new array variable starts with no items.
		if ( array )
			return new EndaProcessOutput[0];
		else
			return new EndaProcessOutput();
	}

	/// <name>DataType</name>
	/// 
	/// <summary>
	/// Returns the type that this data handler represents 
	/// in workflows.
	/// 
	/// In this case, the EndaProcessOutput type.
	/// </summary>
	/// 
	public override Type DataType 
	{
		get 
		{
			// This must be the same type CreateNew builds, or created values would not match the
			// type the handler declares.
			return typeof(EndaProcessOutput);
		}
	}

	/// <name>CanConvertFrom</name>
	/// 
	/// <summary>
	/// Indicate to the orchestration engine if the data handler 
	/// can convert from the given type directly, in this 
	/// case, the EndaProcessOutput type cannot be 
	/// created directly from any other existing type.
	/// </summary>
	/// 
	protected override bool CanConvertFrom(Type type)
	{
		// Returning false for every type means no other type is accepted as a source for this one.
		return false;
	}
}

}
