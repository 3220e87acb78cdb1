/*
 * Exposes one record of a data class as fifteen string properties on BaseDataClass. Both
 * constructors assign the same type Guid; the row constructor does so after base(data). Every
 * getter asks GetValue for the "string" type and a column's display text, then casts the result.
 * As a result, numbers such as lease lengths arrive as text. The setters are empty and store
 * nothing.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSrvDHCPScopes : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSrvDHCPScopes()
        {
            // The row constructor sets the identical Guid, so both must change together.
            _dataClassTypeGuid = new Guid("18c401eb-49ef-4de0-ac2b-16eb2da234af");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSrvDHCPScopes(DataClassRowData data) : base(data)
        {
            // The base constructor has already run with data, so this overrides any value it left
            // in the field.
            _dataClassTypeGuid = new Guid("18c401eb-49ef-4de0-ac2b-16eb2da234af");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string ScopeId
        {
            get
            {
                return (string)GetValue("string", "Scope Id");
            }
            set
            {
            }
        }
    
        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            }
            set
            {
            }
        }
    
        public string IPRange
        {
            get
            {
                // Address values come back as whatever text the column holds; nothing here parses
                // or validates them.
                return (string)GetValue("string", "IP Range");
            }
            set
            {
            }
        }
    
        public string SubnetMask
        {
            get
            {
                return (string)GetValue("string", "Subnet Mask");
            }
            set
            {
            }
        }
    
        public string Exclusions
        {
            get
            {
                return (string)GetValue("string", "Exclusions");
            }
            set
            {
            }
        }
    
        public string SuperScope
        {
            get
            {
                return (string)GetValue("string", "Super Scope");
            }
            set
            {
            }
        }
    
        public string Reservations
        {
            get
            {
                return (string)GetValue("string", "Reservations");
            }
            set
            {
            }
        }
    
        public string ClientType
        {
            get
            {
                return (string)GetValue("string", "Client Type");
            }
            set
            {
            }
        }
    
        public string DHCPLeaseSeconds
        {
            get
            {
                // Typed as string although the column text names seconds. A caller needing a
                // number must parse it: int.Parse("3600") gives 3600, and int.Parse throws
                // FormatException on text that is not a number.
                return (string)GetValue("string", "DHCP Lease (Seconds)");
            }
            set
            {
            }
        }
    
        public string BOOTPLeaseSeconds
        {
            get
            {
                // Read separately from the DHCP lease column; the two are never combined here.
                return (string)GetValue("string", "BOOTP Lease (Seconds)");
            }
            set
            {
            }
        }
    
        public string State
        {
            get
            {
                return (string)GetValue("string", "State");
            }
            set
            {
            }
        }
    
        public string DNSDynamicUpdate
        {
            get
            {
                return (string)GetValue("string", "DNS Dynamic Update");
            }
            set
            {
            }
        }
    
        public string DNSUpdateRecordOption
        {
            get
            {
                // The DNS settings are four independent string columns. No value is converted to
                // bool here, so callers compare text.
                return (string)GetValue("string", "DNS Update Record Option");
            }
            set
            {
            }
        }
    
        public string DNSDiscardWhenLeaseExpires
        {
            get
            {
                return (string)GetValue("string", "DNS Discard When Lease Expires");
            }
            set
            {
            }
        }
    
        public string DNSUpdateNonDynamicChild
        {
            get
            {
                return (string)GetValue("string", "DNS Update Non Dynamic Child");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
