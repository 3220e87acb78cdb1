/*
 * Gives a property grid a fixed drop-down of saved NSCredentials entries, where only listed values
 * are accepted. The list is copied from the shared credential list on first request and then
 * reused for the life of this converter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace Alvovio.Workflow.Core
{
	class BrarezaCredentialTypeConverter : TypeConverter
	{
		ArrayList list;

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			if (list == null)
			{
				list = new ArrayList();
				list.AddRange( NSCredentials.CurrentCredentialsList );
			}

			return new TypeConverter.StandardValuesCollection(list);
		}
	}
}
