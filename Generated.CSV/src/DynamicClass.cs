/*
 * Defines a serializable record type with one string property, mapped to CSV field position 0 and
 * marked for equality and text output. ToString builds its text by reflecting over the type's
 * properties.
 */
namespace Generated.CSV
{
    using System;
    using System.Drawing.Design;
    using System.Reflection;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Framework;
    
    
    [System.Serializable()]
    [LogicBase.Framework.CustomToString()]
    [LogicBase.Framework.CustomEquals()]
    public class DynamicClass
    {

		/// <summary>
		/// Backing field for the single property; it starts as null until the setter or the CSV
		/// reader assigns it.
		/// </summary>
		private string _慎敭䘬敲卥慰散䉍_卅彘桓牡摥㥟㐬㜴㜴_卅彘桓牡摥ㅟ__ㄳ_慤慴瑳牯ㅥ㘬㐴__卅彘桓牡摥㕟㐬㐳ㄴ_搢瑡獡潴敲_ㄨ_㘬㐴__卅彘桓牡摥㙟_㠹㔷_卅彘桓牡摥__ㄱㄵ_卅彘桓牡摥_㐬__;

        public override string ToString() 
		{
			Type type = this.GetType() ;
			// Passing true makes the lookup include base types. Without CustomToString on the type
			// or a base, the default object text is returned.
			object[] attributes = type.GetCustomAttributes(typeof(CustomToStringAttribute), true);
			if (attributes.Length > 0)
			{
				string result = "Type: " + type.Name;
				PropertyInfo[] infos = type.GetProperties();
				for (int i = 0; i < infos.Length; i++)
				{
					PropertyInfo info = infos[i];
					// Only properties tagged IncludeInToString are appended, each on a new line as
					// "Name: value". Values are read through the getter with no index arguments.
					if (info.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0)
						result = result + Environment.NewLine + info.Name + ": " + info.GetValue(this,null);
				}
				return result;
			}
			else
				return base.ToString();
        }


		[IncludeInEquals()]
		[IncludeInToString()]
		[CSVFieldDef(0)]
		public  string 慎敭䘬敲卥慰散䉍_卅彘桓牡摥㥟㐬㜴㜴_卅彘桓牡摥ㅟ__ㄳ_慤慴瑳牯ㅥ㘬㐴__卅彘桓牡摥㕟㐬㐳ㄴ_搢瑡獡潴敲_ㄨ_㘬㐴__卅彘桓牡摥㙟_㠹㔷_卅彘桓牡摥__ㄱㄵ_卅彘桓牡摥_㐬__ 
		{
			get
			{	
				return _慎敭䘬敲卥慰散䉍_卅彘桓牡摥㥟㐬㜴㜴_卅彘桓牡摥ㅟ__ㄳ_慤慴瑳牯ㅥ㘬㐴__卅彘桓牡摥㕟㐬㐳ㄴ_搢瑡獡潴敲_ㄨ_㘬㐴__卅彘桓牡摥㙟_㠹㔷_卅彘桓牡摥__ㄱㄵ_卅彘桓牡摥_㐬__; 
			}
			set
			{	
				_慎敭䘬敲卥慰散䉍_卅彘桓牡摥㥟㐬㜴㜴_卅彘桓牡摥ㅟ__ㄳ_慤慴瑳牯ㅥ㘬㐴__卅彘桓牡摥㕟㐬㐳ㄴ_搢瑡獡潴敲_ㄨ_㘬㐴__卅彘桓牡摥㙟_㠹㔷_卅彘桓牡摥__ㄱㄵ_卅彘桓牡摥_㐬__ = value; 
			}
		}


	}
} 
