/*
 * Tells the data framework how to handle DynamicClass values: it reports the type, creates a new
 * instance or an empty array of it, and accepts conversion from no other type.
 */
namespace Generated.CSV
{
	using System;
	using LogicBase.Core;
	using LogicBase.Framework;
	using IData = LogicBase.Core.Data.IData ;
	using DataHandler = LogicBase.Core.Data.DataHandler ;
	using IDataHandler = LogicBase.Core.Data.IDataHandler ;
	using IMultipleValueDataHandler = LogicBase.Core.Data.IMultipleValueDataHandler ;
	using DataDefinition = LogicBase.Core.Data.DataDefinition ;
	using AbstractDataHandler = LogicBase.Core.Data.AbstractDataHandler ;
    
    
    public class DynamicClassDataHandler : AbstractDataHandler, LogicBase.Core.Data.IMultipleValueDataHandler
    {
        public override Type DataType
        {
            get
            {
                return typeof(Generated.CSV.DynamicClass) ;
            }
        }
        public override object CreateNew(bool array)
        {
            if (array)
            {
                // An array request yields a zero-length array, never null.
                return Array.CreateInstance(this.DataType, 0);
            }
            else
            {
                // Relies on DynamicClass having a parameterless constructor.
                return Activator.CreateInstance(this.DataType);
            }
        }
        
        protected override bool CanConvertFrom(System.Type t)
        {
            // False for every type, so no value of another type is converted into a DynamicClass
            // here.
            return 
                false;
        }
    }
} 
