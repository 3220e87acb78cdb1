/*
 * Wraps a row of the data class with this type guid as three read-write string properties. Each
 * getter calls GetValue and each setter calls SetValue with the same type tag and column key.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class NDADetails : BaseDataClass
	{
		public NDADetails()
		{
			_dataClassTypeGuid = new Guid("4a2b5e18-6cc6-4ace-906b-807022151d1e");
		}
		public NDADetails( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("4a2b5e18-6cc6-4ace-906b-807022151d1e");
		}
		public string Property
		{
			get
			{
				return (string)GetValue("string", "Property");
			}
			set
			{
				SetValue("string", "Property", value);
			}
		}
		public string Restrictions
		{
			get
			{
				return (string)GetValue("string", "Restrictions");
			}
			set
			{
				SetValue("string", "Restrictions", value);
			}
		}
		public string Return
		{
			get
			{
				// Return is a legal identifier here because C# keywords are case-sensitive and the
				// keyword is lowercase.
				return (string)GetValue("string", "Return");
			}
			set
			{
				SetValue("string", "Return", value);
			}
		}
	}
}
