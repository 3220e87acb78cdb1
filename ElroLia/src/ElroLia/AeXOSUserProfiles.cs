/*
 * Reads one user-profile row of the data class with this type guid through the inherited GetValue,
 * casting each column to string, DateTime or int. The setters are empty, so in practice the object
 * is read-only.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AeXOSUserProfiles : BaseDataClass
	{
		public AeXOSUserProfiles()
		{
			_dataClassTypeGuid = new Guid("1adadc1c-0afc-4857-b88b-8bb1759ecb0d");
		}
		public AeXOSUserProfiles( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("1adadc1c-0afc-4857-b88b-8bb1759ecb0d");
		}
		public string Domain
		{
			get
			{
				return (string)GetValue("string", "Domain");
			}
			set
            {
            }
        }
		public string User
		{
			get
			{
				return (string)GetValue("string", "User");
			}
			set
            {
            }
        }
		public string Profile
		{
			get
			{
				return (string)GetValue("string", "Profile");
			}
			set
            {
            }
        }
		public string Size
		{
			get
			{
				// Size is read as a string, not a number, so a caller that needs arithmetic must
				// parse it.
				return (string)GetValue("string", "Size");
			}
			set
            {
            }
        }
		public DateTime LastModified
		{
			get
			{
				return (DateTime)GetValue("DateTime", "Last Modified");
			}
			set
            {
            }
        }
		public string ProfileType
		{
			get
			{
				return (string)GetValue("string", "Profile Type");
			}
			set
            {
            }
        }
		public int AdminAccess
		{
			get
			{
				// Admin Access comes back as an int, and a null column makes this unboxing cast
				// throw.
				return (int)GetValue("int", "Admin Access");
			}
			set
            {
            }
        }
	}
}
