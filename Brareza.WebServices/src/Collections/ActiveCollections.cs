/*
 * Two workflow components that each call one operation of a CollectionManagementService proxy.
 * UpdateCollectionsComponent sends one string of collection item GUIDs to UpdateCollections, and
 * ChangeSQLQueryComponent1 sends a collection item GUID and an SQL query to ChangeSQLQuery. Each
 * class exposes its web parameters as VariableOrValueDataType properties paired with a
 * WebParamUsageType setting, checks them in RunValidation, and saves and loads them under keys
 * named after their fields. At run time Run resolves every value against the IData, requires a
 * security token, configures the proxy's authentication, URL and timeout, and makes the call. Any
 * exception is logged and then rethrown.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Core.Data;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.Collections 
{
	/// <summary>
	/// The attributes place the properties on designer pages: "input params" and "output params"
	/// are joined into "Params Usage", the URL, headers, inputs and outputs into "Configuration",
	/// and "Others" into "Advanced".
	/// </summary>
	[PropertyPageOrder( new[] {"Configuration", "Advanced", "Params Usage",  "Notification Server", "Settings"})]
    [PropertyPageJoin("Params Usage", new[] {"input params", "output params"})]
	[ComponentCategory("Brareza.Web Services.Collections")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new [] {"relative url", "headers", "inputs", "outputs"})]
    [PropertyPageJoin("Advanced", new[] { "Others" })]
    [Serializable]
    public class UpdateCollectionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable
    {
        // When true, Run sends to the Url value exactly as given; when false, the Url value and
        // the notification server name go through ASDKServiceHelper.GetServiceUrl. It also
        // controls whether the Url property is shown, through HideIfValueIs on Url.
        private bool overrideDefaultUrl = false;

        #region methods

        public UpdateCollectionsComponent()
		{
          // A default URL is set only in the designer. At run time, Url keeps whatever
          // ReadFromStream loaded, or an empty VariableOrValueDataType if nothing was saved.
          if ( DesignMode.IsInDesignMode )
            {
                Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
            }
		}

		#region custom initialization of properties

		// Run unboxes this value with a cast to int, so it must resolve to an int. The initial
		// value is 10000.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof(int), 10000 );
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int))]
        [Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid( true ); }
		}

		// The usage setting serves three purposes: it picks the validation message, hides the
		// input in the designer when set to Ignore, and when set to Ignore makes Run send null in
		// place of the resolved value.
		private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.RequiredVariable;
		[Category("input params")]
		[PropertyEditor( typeof(RadioButtonGroup) )]
		[DisplayName("collectionItemGuids")]
		public WebParamUsageType Usage_Input_collectionItemGuids
		{
		    get { return _usage_Input_collectionItemGuids; }
			set { _usage_Input_collectionItemGuids = value; this.IsValid(true);}
		}
		private VariableOrValueDataType _collectionItemGuids = new VariableOrValueDataType( typeof(string) );
		[Category("inputs")]
        [HideIfValueIs( "Usage_Input_collectionItemGuids",WebParamUsageType.Ignore )]
		[VariableType(typeof(string))]
		public VariableOrValueDataType collectionItemGuids
		{
			get { return _collectionItemGuids; }
			set { _collectionItemGuids = value; this.IsValid(true);}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof(string) );
		[PropertyIndex( 1 )]
		[Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; this.IsValid(true);}
		}
		[Category("relative url")]
		[PropertyIndex( 0 )]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }

		#endregion custom initialization of properties

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList msgs = new InvalidReasonsList();
			{

				// A message is added only when the input is not filled in. Required adds a reason
				// at the default break level, RequiredVariable adds one with
				// BreakLevel.AllowBreakpoint, and any other usage, such as Ignore, adds nothing.
				if ( !collectionItemGuids.IsFilledIn() )
				{
					if ( _usage_Input_collectionItemGuids == WebParamUsageType.Required )
					{ 
						msgs.Add( new InvalidReason( this, "'collectionItemGuids' must be filled in", new [] {"collectionItemGuids"} ) );
					}
					else if ( _usage_Input_collectionItemGuids == WebParamUsageType.RequiredVariable )
					{ 
						msgs.Add( new InvalidReason( this, "'collectionItemGuids' is empty", BreakLevel.AllowBreakpoint, new [] {"collectionItemGuids"} ) );
					}
				}

			}

			{
				// Url has to be filled in only when the override is set. Otherwise an empty Url is
				// allowed, because GetServiceUrl builds the address from it and the server name.
				if ( overrideDefaultUrl && !Url.IsFilledIn() ) 
				{
					msgs.Add( new InvalidReason( this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Fatal, new string[] { "Url" } ) );
				}
			}

			return msgs.GetInvalidReasons();
		}

        #region Save/Open functions
		public override void WriteToStream( ObjectWriteStream stream )
		{
			// The base class writes its own state first. ReadFromStream reads it back in the same
			// order.
			base.WriteToStream( stream );

			// These keys must match the strings in ReadFromStream exactly. Renaming one would stop
			// saved components from loading that value.
			stream.AddValue( "_Url", _Url );
			stream.AddValue( "overrideDefaultUrl", overrideDefaultUrl );
			stream.AddValue( "_Timeout", _Timeout );
			stream.AddValue( "_usage_Input_collectionItemGuids", _usage_Input_collectionItemGuids );
			stream.AddValue( "_collectionItemGuids", _collectionItemGuids );
 		}

		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream( stream );

			// A value is read only when its key is present. If a key is missing, the field keeps
			// its initializer value, so components saved before a key existed still load.
			if ( stream.ContainsValue( "_Url" ) ) _Url = (VariableOrValueDataType)stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			if ( stream.ContainsValue( "overrideDefaultUrl" ) ) overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );

			// _Timeout is read without a ContainsValue check, so the stream has to contain this
			// key.
			_Timeout = (VariableOrValueDataType)stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );
			if ( stream.ContainsValue( "_usage_Input_collectionItemGuids" ) )
			{
				_usage_Input_collectionItemGuids = (WebParamUsageType)stream.GetValue( "_usage_Input_collectionItemGuids", typeof( WebParamUsageType ) );
			}
			if ( stream.ContainsValue( "_collectionItemGuids" ) )
			{
				_collectionItemGuids = (VariableOrValueDataType)stream.GetValue( "_collectionItemGuids", typeof( VariableOrValueDataType ) );
			}
       }

        #endregion Save/Open functions

		public override void Run( IData data )
		{
            try
            {
				// This is the value that an ignored parameter is replaced with.
				object ignoreValue = null;
				string param_collectionItemGuids;
				// The value is resolved even when the usage is Ignore. The else branch below then
				// throws it away.
				param_collectionItemGuids = (string)collectionItemGuids.GetValue( data );
				if ( _usage_Input_collectionItemGuids != WebParamUsageType.Ignore )
				{
					if ( IsDebugEnabled )
					{
						if ( param_collectionItemGuids != null )
						{
							LogDebug( data, "Param " + "collectionItemGuids" + " of type = " + typeof(string) + " and value = " + param_collectionItemGuids );
						}
						else
						{
							LogDebug( data, "Param " + "collectionItemGuids" + " of type = " + typeof(string) + " and value is NULL" );
						}
					}
				}
				else
				{
					// string is a reference type, so this check is never true. An ignored
					// parameter therefore always becomes null.
					if ( typeof(string).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					param_collectionItemGuids = (string)ignoreValue;
				}

                // The "as" cast gives null if the server name does not resolve to a string.
                string nsName = NotificationServerName.GetValue(data) as string;
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "nsName = " + nsName);
				}

                // Url is resolved and logged even when the override is off, because GetServiceUrl
                // also takes it as an argument.
                string Url_Value = (string)Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Url = " + Url_Value);
				}
                int Timeout_Value = (int)Timeout.GetValue(data);
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Timeout = " + Timeout_Value.ToString());
				}

                // The token is checked before the proxy is created, so a process without
                // credentials fails before any service object exists.
                ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
				CollectionManagementService service = new CollectionManagementService();
				
                // Authentication is applied to the proxy first, then its URL and timeout are set.
                securityToken.SetAuthentication(service);
                // For example, with the override on and Url set to a full address, that address is
                // used as-is. With the override off, the same input together with nsName is passed
                // to GetServiceUrl.
                if (overrideDefaultUrl)
                    service.Url = Url_Value;
                else
                    service.Url = ASDKServiceHelper.GetServiceUrl(Url_Value, nsName);

                service.Timeout = Timeout_Value;
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Actual Url = " + service.Url);
				}
				// This runs the web method with the possibly null GUID string. Nothing is read
				// back from the call.
				service.UpdateCollections(param_collectionItemGuids);
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "done!" );
				}
            }
            catch (Exception ex)
            {
                // Logging happens only when error logging is enabled. The bare throw that follows
                // rethrows the original exception with its stack trace, so the caller still sees
                // the failure.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
		}
		#endregion methods
    }

	/// <summary>
	/// The designer page layout is the same as UpdateCollectionsComponent's, but this class has two
	/// inputs and calls ChangeSQLQuery.
	/// </summary>
	[PropertyPageOrder( new[] {"Configuration", "Advanced", "Params Usage",  "Notification Server", "Settings"})]
    [PropertyPageJoin("Params Usage", new[] { "input params", "output params" })]
	[ComponentCategory("Brareza.Web Services.Collections")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new [] {"relative url", "headers", "inputs", "outputs"})]
    [PropertyPageJoin("Advanced", new[] { "Others" })]
    [Serializable]
    public class ChangeSQLQueryComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable
    {
        private bool overrideDefaultUrl = false;

        #region methods

        public ChangeSQLQueryComponent1()
		{
          // As in the other component, the default URL is set only in the designer.
          if ( DesignMode.IsInDesignMode )
            {
                Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
            }
		}

		#region custom initialization of properties

		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof(int), 10000 );
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int))]
        [Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid( true ); }
		}

		// The usage for the GUID input is set the same way as for the SQL query input below. Each
		// has its own validation message and its own Ignore handling in Run.
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.RequiredVariable;
		[Category("input params")]
		[PropertyEditor( typeof(RadioButtonGroup) )]
		[DisplayName("collectionItemGuid")]
		public WebParamUsageType Usage_Input_collectionItemGuid
		{
		    get { return _usage_Input_collectionItemGuid; }
			set { _usage_Input_collectionItemGuid = value; this.IsValid(true);}
		}
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType( typeof(string) );
		[Category("inputs")]
        [HideIfValueIs( "Usage_Input_collectionItemGuid",WebParamUsageType.Ignore )]
		[VariableType(typeof(string))]
		public VariableOrValueDataType collectionItemGuid
		{
			get { return _collectionItemGuid; }
			set { _collectionItemGuid = value; this.IsValid(true);}
		}
		private WebParamUsageType _usage_Input_sqlQuery = WebParamUsageType.RequiredVariable;
		[Category("input params")]
		[PropertyEditor( typeof(RadioButtonGroup) )]
		[DisplayName("sqlQuery")]
		public WebParamUsageType Usage_Input_sqlQuery
		{
		    get { return _usage_Input_sqlQuery; }
			set { _usage_Input_sqlQuery = value; this.IsValid(true);}
		}
		private VariableOrValueDataType _sqlQuery = new VariableOrValueDataType( typeof(string) );
		[Category("inputs")]
        [HideIfValueIs( "Usage_Input_sqlQuery",WebParamUsageType.Ignore )]
		[VariableType(typeof(string))]
		public VariableOrValueDataType sqlQuery
		{
			get { return _sqlQuery; }
			set { _sqlQuery = value; this.IsValid(true);}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof(string) );
		[PropertyIndex( 1 )]
		[Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; this.IsValid(true);}
		}
		[Category("relative url")]
		[PropertyIndex( 0 )]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }

		#endregion custom initialization of properties

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList msgs = new InvalidReasonsList();
			{

				if ( !collectionItemGuid.IsFilledIn() )
				{
					if ( _usage_Input_collectionItemGuid == WebParamUsageType.Required )
					{ 
						msgs.Add( new InvalidReason( this, "'collectionItemGuid' must be filled in", new [] {"collectionItemGuid"} ) );
					}
					else if ( _usage_Input_collectionItemGuid == WebParamUsageType.RequiredVariable )
					{ 
						msgs.Add( new InvalidReason( this, "'collectionItemGuid' is empty", BreakLevel.AllowBreakpoint, new [] {"collectionItemGuid"} ) );
					}
				}

				// The SQL query is checked on its own. An empty GUID and an empty query can both
				// add messages to the same list.
				if ( !sqlQuery.IsFilledIn() )
				{
					if ( _usage_Input_sqlQuery == WebParamUsageType.Required )
					{ 
						msgs.Add( new InvalidReason( this, "'sqlQuery' must be filled in", new [] {"sqlQuery"} ) );
					}
					else if ( _usage_Input_sqlQuery == WebParamUsageType.RequiredVariable )
					{ 
						msgs.Add( new InvalidReason( this, "'sqlQuery' is empty", BreakLevel.AllowBreakpoint, new [] {"sqlQuery"} ) );
					}
				}

			}

			{
				// A fatal reason is added only when the override is on and Url is empty.
				if ( overrideDefaultUrl && !Url.IsFilledIn() ) 
				{
					msgs.Add( new InvalidReason( this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Fatal, new string[] { "Url" } ) );
				}
			}

			return msgs.GetInvalidReasons();
		}

        #region Save/Open functions
		public override void WriteToStream( ObjectWriteStream stream )
		{
			base.WriteToStream( stream );

			// Both inputs and both usage settings are written under their field names. Loading
			// depends on these exact strings.
			stream.AddValue( "_Url", _Url );
			stream.AddValue( "overrideDefaultUrl", overrideDefaultUrl );
			stream.AddValue( "_Timeout", _Timeout );
			stream.AddValue( "_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid );
			stream.AddValue( "_collectionItemGuid", _collectionItemGuid );
			stream.AddValue( "_usage_Input_sqlQuery", _usage_Input_sqlQuery );
			stream.AddValue( "_sqlQuery", _sqlQuery );
 		}

		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream( stream );

			if ( stream.ContainsValue( "_Url" ) ) _Url = (VariableOrValueDataType)stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			if ( stream.ContainsValue( "overrideDefaultUrl" ) ) overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );

			// This key is read unconditionally, while the others below are guarded by
			// ContainsValue.
			_Timeout = (VariableOrValueDataType)stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );
			if ( stream.ContainsValue( "_usage_Input_collectionItemGuid" ) )
			{
				_usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue( "_usage_Input_collectionItemGuid", typeof( WebParamUsageType ) );
			}
			if ( stream.ContainsValue( "_collectionItemGuid" ) )
			{
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue( "_collectionItemGuid", typeof( VariableOrValueDataType ) );
			}
			if ( stream.ContainsValue( "_usage_Input_sqlQuery" ) )
			{
				_usage_Input_sqlQuery = (WebParamUsageType)stream.GetValue( "_usage_Input_sqlQuery", typeof( WebParamUsageType ) );
			}
			if ( stream.ContainsValue( "_sqlQuery" ) )
			{
				_sqlQuery = (VariableOrValueDataType)stream.GetValue( "_sqlQuery", typeof( VariableOrValueDataType ) );
			}
       }

        #endregion Save/Open functions

		public override void Run( IData data )
		{
            try
            {
				object ignoreValue = null;
				string param_collectionItemGuid;
				// As with the GUID, the value is resolved first and replaced with null only when
				// the usage is Ignore.
				param_collectionItemGuid = (string)collectionItemGuid.GetValue( data );
				if ( _usage_Input_collectionItemGuid != WebParamUsageType.Ignore )
				{
					if ( IsDebugEnabled )
					{
						if ( param_collectionItemGuid != null )
						{
							LogDebug( data, "Param " + "collectionItemGuid" + " of type = " + typeof(string) + " and value = " + param_collectionItemGuid );
						}
						else
						{
							LogDebug( data, "Param " + "collectionItemGuid" + " of type = " + typeof(string) + " and value is NULL" );
						}
					}
				}
				else
				{
					if ( typeof(string).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					param_collectionItemGuid = (string)ignoreValue;
				}
				string param_sqlQuery;
				// With both usages set to Ignore, ChangeSQLQuery receives two null arguments.
				param_sqlQuery = (string)sqlQuery.GetValue( data );
				if ( _usage_Input_sqlQuery != WebParamUsageType.Ignore )
				{
					if ( IsDebugEnabled )
					{
						if ( param_sqlQuery != null )
						{
							LogDebug( data, "Param " + "sqlQuery" + " of type = " + typeof(string) + " and value = " + param_sqlQuery );
						}
						else
						{
							LogDebug( data, "Param " + "sqlQuery" + " of type = " + typeof(string) + " and value is NULL" );
						}
					}
				}
				else
				{
					if ( typeof(string).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					param_sqlQuery = (string)ignoreValue;
				}

                string nsName = NotificationServerName.GetValue(data) as string;
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "nsName = " + nsName);
				}

                string Url_Value = (string)Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Url = " + Url_Value);
				}
                int Timeout_Value = (int)Timeout.GetValue(data);
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Timeout = " + Timeout_Value.ToString());
				}

                // Without a token the component throws before building the proxy. The catch below
                // logs this and rethrows it.
                ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
				CollectionManagementService service = new CollectionManagementService();
				
                securityToken.SetAuthentication(service);
                if (overrideDefaultUrl)
                    service.Url = Url_Value;
                else
                    service.Url = ASDKServiceHelper.GetServiceUrl(Url_Value, nsName);

                // Timeout_Value is passed to the proxy unchanged. With the initial setting that is
                // 10000.
                service.Timeout = Timeout_Value;
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Actual Url = " + service.Url);
				}
				// The GUID is passed first and the query second. The call has no result to handle.
				service.ChangeSQLQuery(param_collectionItemGuid, param_sqlQuery);
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "done!" );
				}
            }
            catch (Exception ex)
            {
                // The message is logged only if error logging is enabled. The original exception
                // is rethrown either way.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
		}
		#endregion methods
    }
}
