/*
 * Presents one time-zone row of the data class with this type guid as four integer bias values and
 * two zone names, each fetched through the inherited GetValue and cast.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AeXOSTimeZone : BaseDataClass
	{
		public AeXOSTimeZone()
		{
			_dataClassTypeGuid = new Guid("a80b4c8e-5a79-4d83-8e99-cacfe191dd1f");
		}
		public AeXOSTimeZone( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("a80b4c8e-5a79-4d83-8e99-cacfe191dd1f");
		}
		public int ActiveTimeBias
		{
			get
			{
				// Unboxing to int throws if GetValue returns null or a boxed value of another
				// numeric type, so a missing bias surfaces as an exception, not as zero.
				return (int)GetValue("int", "ActiveTimeBias");
			}
			set
            {
            }
        }
		public int Bias
		{
			get
			{
				return (int)GetValue("int", "Bias");
			}
			set
            {
            }
        }
		public int DaylightBias
		{
			get
			{
				return (int)GetValue("int", "DaylightBias");
			}
			set
            {
            }
        }
		public int StandardBias
		{
			get
			{
				return (int)GetValue("int", "StandardBias");
			}
			set
            {
            }
        }
		public string DaylightName
		{
			get
			{
				return (string)GetValue("string", "DaylightName");
			}
			set
            {
            }
        }
		public string StandardName
		{
			get
			{
				return (string)GetValue("string", "StandardName");
			}
			set
            {
            }
        }
	}
}
