/*
 * Reports the status of IIS-related components for one server row as twenty read-only strings.
 * Each getter hands the type tag "string" and a column key to the inherited GetValue and casts the
 * result; a null from GetValue passes through as null because the cast is to a reference type.
 * Setters discard assigned values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXSrvIISStatus : BaseDataClass
	{

		public AeXSrvIISStatus()
		{
            _dataClassTypeGuid = new Guid("729f8d8e-6602-4374-b5d1-9dd630462c13");
		}

        public AeXSrvIISStatus(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            // Set after base(data), so this class's type Guid wins over anything the base
            // constructor stored.
            _dataClassTypeGuid = new Guid("729f8d8e-6602-4374-b5d1-9dd630462c13");
        }

		public String  IISVersion 
		{ 
			get
			{
				return (String)GetValue("string", "IIS Version");
			}
			set{;}
		}


		public String  IISService 
		{ 
			get
			{
				return (String)GetValue("string", "IIS Service");
			}
			set{;}
		}


		public String  SMTPService 
		{ 
			get
			{
				return (String)GetValue("string", "SMTP Service");
			}
			set{;}
		}


		public String  BITSService 
		{ 
			get
			{
				return (String)GetValue("string", "BITS Service");
			}
			set{;}
		}


		public String  NNTPService 
		{ 
			get
			{
				return (String)GetValue("string", "NNTP Service");
			}
			set{;}
		}


		public String  InternetPrinting 
		{ 
			get
			{
				return (String)GetValue("string", "Internet Printing");
			}
			set{;}
		}


		public String  FrontPageServerExtensions 
		{ 
			get
			{
				return (String)GetValue("string", "Front Page Server Extensions");
			}
			set{;}
		}


		public String  ASPNet 
		{ 
			get
			{
				// Property names drop the spaces of their keys, e.g. ASPNet reads "ASP Net" and
				// COMPlusService reads "COM Plus Service"; renaming a property must leave its key
				// string unchanged.
				return (String)GetValue("string", "ASP Net");
			}
			set{;}
		}


		public String  ASP 
		{ 
			get
			{
				return (String)GetValue("string", "ASP");
			}
			set{;}
		}


		public String  COMPlusService 
		{ 
			get
			{
				return (String)GetValue("string", "COM Plus Service");
			}
			set{;}
		}


		public String  NetworkDTC 
		{ 
			get
			{
				return (String)GetValue("string", "Network DTC");
			}
			set{;}
		}


		public String  MessageQueueService 
		{ 
			get
			{
				return (String)GetValue("string", "Message Queue Service");
			}
			set{;}
		}


		public String  ApplicationServerConsole 
		{ 
			get
			{
				return (String)GetValue("string", "Application Server Console");
			}
			set{;}
		}


		public String  InternetDataConnector 
		{ 
			get
			{
				return (String)GetValue("string", "Internet Data Connector");
			}
			set{;}
		}


		public String  RemoteAdmin 
		{ 
			get
			{
				return (String)GetValue("string", "Remote Admin");
			}
			set{;}
		}


		public String  RemoteDesktopWebConnection 
		{ 
			get
			{
				return (String)GetValue("string", "Remote Desktop Web Connection");
			}
			set{;}
		}


		public String  ServerSideIncludes 
		{ 
			get
			{
				return (String)GetValue("string", "Server Side Includes");
			}
			set{;}
		}


		public String  WebDAV 
		{ 
			get
			{
				return (String)GetValue("string", "WebDAV");
			}
			set{;}
		}


		public String  WWWService 
		{ 
			get
			{
				// Key "WWW Service" has a space the property name lacks, as does every other
				// multi-word key in this class.
				return (String)GetValue("string", "WWW Service");
			}
			set{;}
		}


		public String  AccessDeniedMessage 
		{ 
			get
			{
				return (String)GetValue("string", "Access Denied Message");
			}
			set{;}
		}


	}
}
