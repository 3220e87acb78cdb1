using System;
using LogicBase.Core.Data;
using LogicBase.Core;

namespace ElroLia
{
    //This datahandler is for single Enums

    public class ComputerFamilyDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler
    {
        //This returns the Type of this object
        public override Type DataType
        {
            get
            {
                return typeof(ComputerFamilyDataClasses);
            }
        }

        //Called when a new Object is needed for this Type
        public override object CreateNew(bool array)
        {
            //We need to check if we have an array of these to return
            if(array)
            {
                // The empty array is built from DataType at run time, so it is typed as the enum's
                // own array type rather than object[].
                return Array.CreateInstance(DataType, 0);
            }

            //Otherwise create a new one of these
            else
            {
                // The default is the first declared member as ordered by Enum.GetValues, which
                // sorts by underlying value, so reordering or renumbering the enum changes the
                // default; an enum with no members would make GetValue(0) throw.
                return Enum.GetValues(DataType).GetValue(0);
            }

        }


        //This function tells the framework what Types we can use at design-time to create a new object of this type.
        public override Type[] ConvertFromTypes()
        {
            //Creatge a new array of Types with two elements (one for string, and one for this type itself)
            Type[] types = new Type[2];

            //This datahandler can convert from a string and from ComputerFamilyDataClasses itself.
            types[0] = typeof(string);
            // Listing the type itself lets an existing value pass through Convert unchanged.
            types[1] = DataType;
            return (types);
        }

        //This function does the actual parsing and conversion of the string parameter passed in at design-time to a ComputerFamilyDataClasses object.
        public override object Convert(object o)
        {
            //Check to see if there's anything that needs to be converted at all
            if (o.GetType().IsEnum)
                return o;

            // Enum.Parse is case-sensitive here and throws on an unknown name or an empty string;
            // a numeric string is accepted even if no member has that value, and a comma-separated
            // list of names is combined as flags. A null input throws before this line, at
            // GetType.
            return Enum.Parse(DataType, o.ToString());
        }
    }


	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class AccountingCode.
	public class AccountingCodeDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			// The array form is always empty; callers add elements themselves.
			if(array) return (new AccountingCode[0]);
			else return (new AccountingCode());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(AccountingCode);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// Returning false for every type means the designer cannot build an AccountingCode
			// from a string or any other value; instances only come from CreateNew.
			return false;
		}

	}

 	//This datahandler is for single instances only
		public class AccountingCodeDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler{
			//This returns the Type of this object
			public override Type DataType{
				get{						
						return typeof(AccountingCodeDataClasses);
				}
			}

			//Called when a new Object is needed for this Type
			public override object CreateNew(bool array){
				//We need to check if we have an array of these to return
				if(array)
					return Array.CreateInstance(DataType, 0);

				//Otherwise create a new one of these
				return Enum.GetValues(DataType).GetValue(0);
			}

			//This function tells the framework what Types we can use at design-time to create a new object of this type.
			public override Type[] ConvertFromTypes(){
				//Creatge a new array of Types with two elements (one for string, and one for this type itself)
				Type[] types = new Type[2];
			
				//This datahandler can convert from a string and from AccountingCodeDataClasses itself.
				types[0] = typeof(string);
				types[1] = DataType;
				return types;
			}

			//This function does the actual parsing and conversion of the string parameter passed in at design-time to a AccountingCodeDataClasses object.
			public override object Convert(object o){
				//Check to see if there's anything that needs to be converted at all
				if (o.GetType().IsEnum)
					return o;
                
				// Throws on a name that is not a member; numeric strings parse even when
				// undefined.
				return Enum.Parse(DataType, o.ToString());
			}
		}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class ArticleType.
	public class ArticleTypeDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new ArticleType[0]);
			else return (new ArticleType());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(ArticleType);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so ArticleType values can only be created, not parsed.
			return false;
		}

	}
	//This datahandler is for single instances only
		public class ArticleTypeDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler{
			//This returns the Type of this object
			public override Type DataType{
				get{						
						return typeof(ArticleTypeDataClasses);
				}
			}

			//Called when a new Object is needed for this Type
			public override object CreateNew(bool array){
				//We need to check if we have an array of these to return
				if(array)
					return Array.CreateInstance(DataType, 0);

				//Otherwise create a new one of these
				return Enum.GetValues(DataType).GetValue(0);
			}

			//This function tells the framework what Types we can use at design-time to create a new object of this type.
			public override Type[] ConvertFromTypes(){
				//Creatge a new array of Types with two elements (one for string, and one for this type itself)
				Type[] types = new Type[2];
			
				//This datahandler can convert from a string and from ArticleTypeDataClasses itself.
				types[0] = typeof(string);
				types[1] = DataType;
				return types;
			}

			//This function does the actual parsing and conversion of the string parameter passed in at design-time to a ArticleTypeDataClasses object.
			public override object Convert(object o){
				//Check to see if there's anything that needs to be converted at all
				if (o.GetType().IsEnum)
					return o;
                
				// Same parsing rules as the other enum handlers: case-sensitive, throws on unknown
				// names.
				return Enum.Parse(DataType, o.ToString());
			}
		}

	//This datahandler is for single instances only
		public class AssetDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler{
			//This returns the Type of this object
			public override Type DataType{
				get{						
						return typeof(AssetDataClasses);
				}
			}

			//Called when a new Object is needed for this Type
			public override object CreateNew(bool array){
				//We need to check if we have an array of these to return
				if(array)
					return Array.CreateInstance(DataType, 0);

				//Otherwise create a new one of these
				return Enum.GetValues(DataType).GetValue(0);
			}

			//This function tells the framework what Types we can use at design-time to create a new object of this type.
			public override Type[] ConvertFromTypes(){
				//Creatge a new array of Types with two elements (one for string, and one for this type itself)
				Type[] types = new Type[2];
			
				//This datahandler can convert from a string and from AssetDataClasses itself.
				types[0] = typeof(string);
				types[1] = DataType;
				return types;
			}

			//This function does the actual parsing and conversion of the string parameter passed in at design-time to a AssetDataClasses object.
			public override object Convert(object o){
				//Check to see if there's anything that needs to be converted at all
				if (o.GetType().IsEnum)
					return o;
                
				// Same parsing rules as the other enum handlers: case-sensitive, throws on unknown
				// names.
				return Enum.Parse(DataType, o.ToString());
			}
		}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class Bundle.
	public class BundleDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new Bundle[0]);
			else return (new Bundle());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(Bundle);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so Bundle values can only be created, not parsed.
			return false;
		}

	}
	//This datahandler is for single instances only
		public class BundleDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler{
			//This returns the Type of this object
			public override Type DataType{
				get{						
						return typeof(BundleDataClasses);
				}
			}

			//Called when a new Object is needed for this Type
			public override object CreateNew(bool array){
				//We need to check if we have an array of these to return
				if(array)
					return Array.CreateInstance(DataType, 0);

				//Otherwise create a new one of these
				return Enum.GetValues(DataType).GetValue(0);
			}

			//This function tells the framework what Types we can use at design-time to create a new object of this type.
			public override Type[] ConvertFromTypes(){
				//Creatge a new array of Types with two elements (one for string, and one for this type itself)
				Type[] types = new Type[2];
			
				//This datahandler can convert from a string and from BundleDataClasses itself.
				types[0] = typeof(string);
				types[1] = DataType;
				return types;
			}

			//This function does the actual parsing and conversion of the string parameter passed in at design-time to a BundleDataClasses object.
			public override object Convert(object o){
				//Check to see if there's anything that needs to be converted at all
				if (o.GetType().IsEnum)
					return o;
                
				// Same parsing rules as the other enum handlers: case-sensitive, throws on unknown
				// names.
				return Enum.Parse(DataType, o.ToString());
			}
		}

	//This datahandler is for single instances only
		public class CatalogDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler{
			//This returns the Type of this object
			public override Type DataType{
				get{						
						return typeof(CatalogDataClasses);
				}
			}

			//Called when a new Object is needed for this Type
			public override object CreateNew(bool array){
				//We need to check if we have an array of these to return
				if(array)
					return Array.CreateInstance(DataType, 0);

				//Otherwise create a new one of these
				return Enum.GetValues(DataType).GetValue(0);
			}

			//This function tells the framework what Types we can use at design-time to create a new object of this type.
			public override Type[] ConvertFromTypes(){
				//Creatge a new array of Types with two elements (one for string, and one for this type itself)
				Type[] types = new Type[2];
			
				//This datahandler can convert from a string and from CatalogDataClasses itself.
				types[0] = typeof(string);
				types[1] = DataType;
				return types;
			}

			//This function does the actual parsing and conversion of the string parameter passed in at design-time to a CatalogDataClasses object.
			public override object Convert(object o){
				//Check to see if there's anything that needs to be converted at all
				if (o.GetType().IsEnum)
					return o;
                
				// Same parsing rules as the other enum handlers: case-sensitive, throws on unknown
				// names.
				return Enum.Parse(DataType, o.ToString());
			}
		}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class CatalogItem.
	public class CatalogItemDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new CatalogItem[0]);
			else return (new CatalogItem());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(CatalogItem);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so CatalogItem values can only be created, not parsed.
			return false;
		}

	}
	//This datahandler is for single instances only
		public class CatalogItemDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler{
			//This returns the Type of this object
			public override Type DataType{
				get{						
						return typeof(CatalogItemDataClasses);
				}
			}

			//Called when a new Object is needed for this Type
			public override object CreateNew(bool array){
				//We need to check if we have an array of these to return
				if(array)
					return Array.CreateInstance(DataType, 0);

				//Otherwise create a new one of these
				return Enum.GetValues(DataType).GetValue(0);
			}

			//This function tells the framework what Types we can use at design-time to create a new object of this type.
			public override Type[] ConvertFromTypes(){
				//Creatge a new array of Types with two elements (one for string, and one for this type itself)
				Type[] types = new Type[2];
			
				//This datahandler can convert from a string and from CatalogItemDataClasses itself.
				types[0] = typeof(string);
				types[1] = DataType;
				return types;
			}

			//This function does the actual parsing and conversion of the string parameter passed in at design-time to a CatalogItemDataClasses object.
			public override object Convert(object o){
				//Check to see if there's anything that needs to be converted at all
				if (o.GetType().IsEnum)
					return o;
                
				// Same parsing rules as the other enum handlers: case-sensitive, throws on unknown
				// names.
				return Enum.Parse(DataType, o.ToString());
			}
		}

	//This datahandler is for single instances only
		public class CellPhoneDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler{
			//This returns the Type of this object
			public override Type DataType{
				get{						
						return typeof(CellPhoneDataClasses);
				}
			}

			//Called when a new Object is needed for this Type
			public override object CreateNew(bool array){
				//We need to check if we have an array of these to return
				if(array)
					return Array.CreateInstance(DataType, 0);

				//Otherwise create a new one of these
				return Enum.GetValues(DataType).GetValue(0);
			}

			//This function tells the framework what Types we can use at design-time to create a new object of this type.
			public override Type[] ConvertFromTypes(){
				//Creatge a new array of Types with two elements (one for string, and one for this type itself)
				Type[] types = new Type[2];
			
				//This datahandler can convert from a string and from CellPhoneDataClasses itself.
				types[0] = typeof(string);
				types[1] = DataType;
				return types;
			}

			//This function does the actual parsing and conversion of the string parameter passed in at design-time to a CellPhoneDataClasses object.
			public override object Convert(object o){
				//Check to see if there's anything that needs to be converted at all
				if (o.GetType().IsEnum)
					return o;
                
				// Same parsing rules as the other enum handlers: case-sensitive, throws on unknown
				// names.
				return Enum.Parse(DataType, o.ToString());
			}
		}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class BaseDataClass.
	public class BaseDataClassDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new BaseDataClass[0]);
			else return (new BaseDataClass());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(BaseDataClass);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so BaseDataClass values can only be created, not parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class NSSecurityDescriptorChange.
	public class NSSecurityDescriptorChangeDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new NSSecurityDescriptorChange[0]);
			else return (new NSSecurityDescriptorChange());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(NSSecurityDescriptorChange);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so NSSecurityDescriptorChange values can only be
			// created.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class SoftwareProducts.
	public class SoftwareProductsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new SoftwareProducts[0]);
			else return (new SoftwareProducts());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(SoftwareProducts);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so SoftwareProducts values can only be created, not
			// parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class OSOperatingSystem.
	public class OSOperatingSystemDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new OSOperatingSystem[0]);
			else return (new OSOperatingSystem());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(OSOperatingSystem);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so OSOperatingSystem values can only be created, not
			// parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class D_InventoryRule.
	public class D_InventoryRuleDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new D_InventoryRule[0]);
			else return (new D_InventoryRule());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(D_InventoryRule);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so D_InventoryRule values can only be created, not
			// parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class Controller.
	public class ControllerDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new Controller[0]);
			else return (new Controller());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(Controller);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so Controller values can only be created, not parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class HWUSB.
	public class HWUSBDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new HWUSB[0]);
			else return (new HWUSB());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(HWUSB);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so HWUSB values can only be created, not parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class AeXIDComputer.
	public class AeXIDComputerDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new AeXIDComputer[0]);
			else return (new AeXIDComputer());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(AeXIDComputer);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so AeXIDComputer values can only be created, not parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class CronMonthly.
	public class CronMonthlyDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new CronMonthly[0]);
			else return (new CronMonthly());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(CronMonthly);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so CronMonthly values can only be created, not parsed.
			return false;
		}

	}

 	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class UPSDetails.
	public class UPSDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new UPSDetails[0]);
			else return (new UPSDetails());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(UPSDetails);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// No conversions are offered, so UPSDetails values can only be created, not parsed.
			return false;
		}

	}
}
