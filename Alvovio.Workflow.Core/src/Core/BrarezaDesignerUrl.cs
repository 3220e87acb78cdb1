/*
 * A design-time web service address whose Url, Username and Password all come from the
 * NSCredentials entry picked in a drop-down, rather than from values typed in. Authenticate always
 * reads true, so the credential fields always count as required. The setters still pass values to
 * the base class, but the getters ignore them and read only the chosen entry.
 */
using System.Collections.Generic;
using LogicBase.Core.Generators.WebServices;
using System.ComponentModel;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Framework;

namespace Alvovio.Workflow.Core
{
	public class BrarezaDesignerUrl : DesignerWebServiceUrl
	{
		#region New Properties

		private NSCredentials nsCredential;

		[Category("Notification Server Selection")]
		[TypeConverter(typeof(BrarezaCredentialTypeConverter))]
		public NSCredentials NSCredentials
		{
			get { return nsCredential; }
			set { nsCredential = value; }
		}

		#endregion

		#region Overwritten Properties methods

		[BoolConditionalHide("Authenticate", BoolConditionalHideType.Hide)]
		public override string Url
		{
			get
			{
				// With no entry chosen, Url, Username and Password all read null, and
				// RunValidation reports each one.
				if (nsCredential == null) return null;
				return nsCredential.Url;
			}
			set
			{
				base.Url = value;
			}
		}

		[BoolConditionalHide("Authenticate", BoolConditionalHideType.Hide)]
		public override bool Authenticate
		{
			get
			{
				return true;
			}
			// The value is stored in the base class, but the getter above ignores it and still
			// returns true.
			set
			{
				base.Authenticate = value;
			}
		}

		[BoolConditionalHide("Authenticate", BoolConditionalHideType.Hide)]
		public override string Username
		{
			get
			{
				if (nsCredential == null) return null;
				return nsCredential.Username;
			}
			set
			{
				base.Username = value;
			}
		}

		[BoolConditionalHide("Authenticate", BoolConditionalHideType.Hide)]
		public override string Password
		{
			get
			{
				if (nsCredential == null) return null;
				return nsCredential.Password;
			}
			set
			{
				base.Password = value;
			}
		}

		#endregion

		/// <summary>
		/// Builds its list from these three checks alone, without calling base.RunValidation. A
		/// missing address is reported at BreakLevel.NoProblem, while the username and password
		/// checks use the constructor without a level.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			List<InvalidReason> retval = new List<InvalidReason>();

			if (Authenticate && string.IsNullOrEmpty(Username))
			{
				retval.Add(new InvalidReason(this, "Username must be filled in",
					new string[] { "Username" }));
			}

			if (Authenticate && string.IsNullOrEmpty(Password))
			{
				retval.Add(new InvalidReason(this, "Password must be filled in",
					new string[] { "Password" }));
			}

			if (string.IsNullOrEmpty(Url))
			{
				retval.Add(new InvalidReason(this, "Notification Server address cannot be empty",
					BreakLevel.NoProblem, new string[] { "Url" }));
			}

			return retval.ToArray();
		}
	}
}
