/*
 * Reads a share row of the data class with this type guid as three strings, name, path and
 * comment, each fetched by column key through the inherited GetValue. Assigning to them does
 * nothing.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class SNMPWin32Shares : BaseDataClass
	{
		public SNMPWin32Shares()
		{
			_dataClassTypeGuid = new Guid("df06afab-330f-4cb1-9e87-c4e83c57422d");
		}
		public SNMPWin32Shares( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("df06afab-330f-4cb1-9e87-c4e83c57422d");
		}
		public string Name
		{
			get
			{
				return (string)GetValue("string", "Name");
			}
			set
            {
            }
        }
		public string Path
		{
			get
			{
				return (string)GetValue("string", "Path");
			}
			set
            {
            }
        }
		public string Comment
		{
			get
			{
				return (string)GetValue("string", "Comment");
			}
			set
            {
            }
        }
	}
}
