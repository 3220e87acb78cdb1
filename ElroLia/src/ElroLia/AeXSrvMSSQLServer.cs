using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXSrvMSSQLServer'.
	/// </summary>
	[Serializable]
	public class AeXSrvMSSQLServer : ElroLia.BaseDataClass
	{		
		public AeXSrvMSSQLServer()
		{
			// This GUID binds the wrapper to its data class. Both constructors must use the same
			// value.
			_dataClassTypeGuid = new Guid("201e1e07-311c-4082-a12f-a5bc7d7000b0");
		}
		
		public AeXSrvMSSQLServer(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("201e1e07-311c-4082-a12f-a5bc7d7000b0");
		}
		
		/// <summary>
		/// This provides quick access to the 'Instance Name' property.
		/// </summary>
		public string InstanceName
		{
			// Every key in this class is the data class field name with its spaces and casing, for
			// example "Full text Search Installed" with a lowercase "t". The property names
			// differ, so a key cannot be derived from its property.
			get {	return (string)GetValue("string", "Instance Name");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Version' property.
		/// </summary>
		public string Version
		{
			get {	return (string)GetValue("string", "Version");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Audit Level' property.
		/// </summary>
		public string AuditLevel
		{
			get {	return (string)GetValue("string", "Audit Level");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Memory Allocation Type' property.
		/// </summary>
		public string MemoryAllocationType
		{
			get {	return (string)GetValue("string", "Memory Allocation Type");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Memory Allocated (MB)' property.
		/// </summary>
		public int MemoryAllocatedMB
		{
			// Memory Allocated is unboxed as int in MB, while the two memory fields below are int
			// in KB. Units follow the key suffix.
			get {	return (int)GetValue("int", "Memory Allocated (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SQL Query Memory (KB)' property.
		/// </summary>
		public int SQLQueryMemoryKB
		{
			get {	return (int)GetValue("int", "SQL Query Memory (KB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Index Creation Memory (KB)' property.
		/// </summary>
		public int IndexCreationMemoryKB
		{
			get {	return (int)GetValue("int", "Index Creation Memory (KB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Index Creation Memory Type' property.
		/// </summary>
		public string IndexCreationMemoryType
		{
			get {	return (string)GetValue("string", "Index Creation Memory Type");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Collation' property.
		/// </summary>
		public string Collation
		{
			get {	return (string)GetValue("string", "Collation");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Default Language' property.
		/// </summary>
		public string DefaultLanguage
		{
			get {	return (string)GetValue("string", "Default Language");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Agent Service Running' property.
		/// </summary>
		public string AgentServiceRunning
		{
			// The "Running" and "Installed" flags are read as strings, not bools. Callers must
			// compare the text.
			get {	return (string)GetValue("string", "Agent Service Running");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Server Running' property.
		/// </summary>
		public string ServerRunning
		{
			get {	return (string)GetValue("string", "Server Running");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Full text Search Installed' property.
		/// </summary>
		public string FullTextSearchInstalled
		{
			get {	return (string)GetValue("string", "Full text Search Installed");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'MSDTC Service Running' property.
		/// </summary>
		public string MSDTCServiceRunning
		{
			get {	return (string)GetValue("string", "MSDTC Service Running");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Enabled Protocols' property.
		/// </summary>
		public string EnabledProtocols
		{
			get {	return (string)GetValue("string", "Enabled Protocols");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Linked Server Names' property.
		/// </summary>
		public string LinkedServerNames
		{
			get {	return (string)GetValue("string", "Linked Server Names");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Authentication' property.
		/// </summary>
		public string Authentication
		{
			get {	return (string)GetValue("string", "Authentication");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Service Account' property.
		/// </summary>
		public string ServiceAccount
		{
			get {	return (string)GetValue("string", "Service Account");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Max Concurrent Users Allowed' property.
		/// </summary>
		public string MaxConcurrentUsersAllowed
		{
			// Max Concurrent Users Allowed is a string, even though it reads like a count.
			get {	return (string)GetValue("string", "Max Concurrent Users Allowed");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Automatic ANSI to OEM Conversion' property.
		/// </summary>
		public string AutomaticANSIToOEMConversion
		{
			get {	return (string)GetValue("string", "Automatic ANSI to OEM Conversion");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Use International Settings' property.
		/// </summary>
		public string UseInternationalSettings
		{
			get {	return (string)GetValue("string", "Use International Settings");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Replication Working Directory' property.
		/// </summary>
		public string ReplicationWorkingDirectory
		{
			get {	return (string)GetValue("string", "Replication Working Directory");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SQL Path' property.
		/// </summary>
		public string SQLPath
		{
			get {	return (string)GetValue("string", "SQL Path");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SQL Executive Mail AutoStart' property.
		/// </summary>
		public string SQLExecutiveMailAutoStart
		{
			get {	return (string)GetValue("string", "SQL Executive Mail AutoStart");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SQL Server Updated Version' property.
		/// </summary>
		public string SQLServerUpdatedVersion
		{
			get {	return (string)GetValue("string", "SQL Server Updated Version");}

			
			set
			{
			}
		}

	} // End Class AeXSrvMSSQLServer
} // End Namespace ElroLia
