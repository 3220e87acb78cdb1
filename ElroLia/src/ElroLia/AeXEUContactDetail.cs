using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Profile Definition

	/// <summary>
	/// Read-only view of a contact record: every setter is empty, so assigned values are silently
	/// discarded rather than stored or rejected.
	/// </summary>
	[Serializable]
	public class AeXEUContactDetail : BaseDataClass
	{
		public AeXEUContactDetail()
		{
			// Both constructors set the same type identifier; keep them identical when editing.
			_dataClassTypeGuid = new Guid("adcfebc5-98f6-450c-993b-d2750ab374ab");
		}
				
		/// <summary>
		/// Wraps an existing row; the type identifier is still set afterwards so it holds whatever
		/// the base constructor does.
		/// </summary>
		public AeXEUContactDetail(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("adcfebc5-98f6-450c-993b-d2750ab374ab");
		}
		
			
				/// <summary>
				/// Profile and ProfileName read different columns, "Profile" and "Profile Name"; do
				/// not merge them.
				/// </summary>
				public string Profile
				{
					get { return (string) GetValue("string", "Profile"); }
					// The empty setter lets callers assign the property without error while
					// leaving the stored value unchanged.
					set { }
				}
			
				public string DefaultProfile
				{
					get { return (string) GetValue("string", "Default Profile"); }
					set { }
				}
			
				public string ExchangeDisplayName
				{
					get { return (string) GetValue("string", "Exchange Display Name"); }
					set { }
				}
			
				public string AddressType
				{
					get { return (string) GetValue("string", "Address Type"); }
					set { }
				}
			
				public string ExchangeEmailAddress
				{
					get { return (string) GetValue("string", "Exchange Email Address"); }
					set { }
				}
			
				public string Title
				{
					get { return (string) GetValue("string", "Title"); }
					set { }
				}
			
				public string GivenName
				{
					get { return (string) GetValue("string", "Given Name"); }
					set { }
				}
			
				public string Initials
				{
					get { return (string) GetValue("string", "Initials"); }
					set { }
				}
			
				public string Surname
				{
					get { return (string) GetValue("string", "Surname"); }
					set { }
				}
			
				public string Generation
				{
					get { return (string) GetValue("string", "Generation"); }
					set { }
				}
			
				public string ProfileName
				{
					get { return (string) GetValue("string", "Profile Name"); }
					set { }
				}
			
				public string ExchangeCommonUserName
				{
					get { return (string) GetValue("string", "Exchange Common User Name"); }
					set { }
				}
			
				public string Account
				{
					get { return (string) GetValue("string", "Account"); }
					set { }
				}
			
				public string Department
				{
					get { return (string) GetValue("string", "Department"); }
					set { }
				}
			
				public string Company
				{
					get { return (string) GetValue("string", "Company"); }
					set { }
				}
			
				public string OfficeLocation
				{
					get { return (string) GetValue("string", "Office Location"); }
					set { }
				}
			
				public string OfficeTelephone
				{
					get { return (string) GetValue("string", "Office Telephone"); }
					set { }
				}
			
				public string HomeTelephone
				{
					get { return (string) GetValue("string", "Home Telephone"); }
					set { }
				}
			
				public string Location
				{
					get { return (string) GetValue("string", "Location"); }
					set { }
				}
			
				public string PostalAddress
				{
					get { return (string) GetValue("string", "Postal Address"); }
					set { }
				}
			
				public string StreetAddress
				{
					get { return (string) GetValue("string", "Street Address"); }
					set { }
				}
			
				public string City
				{
					get { return (string) GetValue("string", "City"); }
					set { }
				}
			
				public string State
				{
					get { return (string) GetValue("string", "State"); }
					set { }
				}
			
				/// <summary>
				/// The column name uses a lowercase "code" in "Zip code"; the lookup key must keep
				/// that exact spelling.
				/// </summary>
				public string ZipCode
				{
					get { return (string) GetValue("string", "Zip code"); }
					set { }
				}
			
				public string Country
				{
					get { return (string) GetValue("string", "Country"); }
					set { }
				}
			
				public string OfficeAssistant
				{
					get { return (string) GetValue("string", "Office Assistant"); }
					set { }
				}
			
				public string ManagerName
				{
					get { return (string) GetValue("string", "Manager Name"); }
					set { }
				}
			
				/// <summary>
				/// The ten custom attribute properties map one-to-one to columns "Custom Attribute
				/// 1" through "Custom Attribute 10"; the number in the property name must match the
				/// number in the column.
				/// </summary>
				public string CustomAttribute1
				{
					get { return (string) GetValue("string", "Custom Attribute 1"); }
					set { }
				}
			
				public string CustomAttribute2
				{
					get { return (string) GetValue("string", "Custom Attribute 2"); }
					set { }
				}
			
				public string CustomAttribute3
				{
					get { return (string) GetValue("string", "Custom Attribute 3"); }
					set { }
				}
			
				public string CustomAttribute4
				{
					get { return (string) GetValue("string", "Custom Attribute 4"); }
					set { }
				}
			
				public string CustomAttribute5
				{
					get { return (string) GetValue("string", "Custom Attribute 5"); }
					set { }
				}
			
				public string CustomAttribute6
				{
					get { return (string) GetValue("string", "Custom Attribute 6"); }
					set { }
				}
			
				public string CustomAttribute7
				{
					get { return (string) GetValue("string", "Custom Attribute 7"); }
					set { }
				}
			
				public string CustomAttribute8
				{
					get { return (string) GetValue("string", "Custom Attribute 8"); }
					set { }
				}
			
				public string CustomAttribute9
				{
					get { return (string) GetValue("string", "Custom Attribute 9"); }
					set { }
				}
			
				public string CustomAttribute10
				{
					get { return (string) GetValue("string", "Custom Attribute 10"); }
					set { }
				}
			
				/// <summary>
				/// Read separately from ExchangeEmailAddress, which reads a different column.
				/// </summary>
				public string SMTPAddress
				{
					get { return (string) GetValue("string", "SMTP Address"); }
					set { }
				}
				
	}
	#endregion
}
