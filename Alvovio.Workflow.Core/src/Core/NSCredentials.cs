/*
 * Defines one saved Notification Server login and the process-wide list of them.
 * CurrentCredentialsList loads the list from the XML file on first use, creating an empty file if
 * there is none, and then caches it. Callers change that list in place or replace it, and Save
 * writes it back. The first load and Save run under the same lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core.PropertySheets;
using System.IO;
using System.Xml.Serialization;

namespace Alvovio.Workflow.Core
{
	/// <summary>
	/// One saved server login. All entries are stored together as an XML array of NSCredentials in
	/// FILENAME, under the user's own application data folder, as they hold passwords.
	/// </summary>
	public class NSCredentials
	{
		/// <summary>
		/// Resolves to the user's roaming application data folder plus Brareza\Workflow Designer,
		/// so each Windows user has a separate file.
		/// </summary>
		public static string BASEPATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
		Path.Combine("Brareza", "Workflow Designer"));

		public static string FILENAME = Path.Combine(BASEPATH, "NSCredentials.xml");

		private string url;
		private string domain;
		private string username;
		private string password;

        private bool useHttps;

        private bool defaultNS;

		/// <summary>
		/// Some Serialization support class only.  dont use.
		/// </summary>
		public NSCredentials() { }

        /// <summary>
        /// Chains with defaultNS false, so entries made this way are never picked as the default
        /// server.
        /// </summary>
        public NSCredentials(string url, string user, string pwd, bool useHttps)
            : this(url, user, pwd, false, useHttps) { }

        /// <summary>
        /// Neither constructor sets Domain. It stays null until assigned, and design-time
        /// credentials are then built without a domain.
        /// </summary>
        public NSCredentials(string url, string user, string pwd, bool defaultNS, bool useHttps)
        {
			this.url = url;
			this.username = user;
			this.password = pwd;
            this.defaultNS = defaultNS;
            this.useHttps = useHttps;

		}

		[PropertyIndex(0)]
		[System.ComponentModel.DisplayName("Machine Name or IP Address")]
		public string Url
		{
			get { return url; }
			set { url = value; }
		}

		[PropertyIndex(1)]
		public string Domain
		{
			get { return domain; }
			set { domain = value; }
		}

		[PropertyIndex(2)]
		[System.ComponentModel.DisplayName("User Name")]
		public string Username
		{
			get { return username; }
			set { username = value; }
		}

		[PropertyIndex(3)]
		[PropertyEditor(typeof(PasswordEditor))]
		public string Password
		{
			get { return password; }
			set { password = value; }
		}

        [PropertyIndex(4)]
        public bool UseHTTPS
        {
            get { return useHttps; }
            set { useHttps = value; }
        }

        [PropertyIndex(5)]
        public bool DefaultNS
        {
            get { return defaultNS; }
            set { defaultNS = value; }
        }

		/// <summary>
		/// The password text is never shown; only the fixed mask "*****" is appended when a
		/// password is present.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			if (url != null)
			{
				sb.Append("NS: ").Append(url);
			}
			if (username != null)
			{
				sb.Append(" User: ").Append(username);
			}
			if (password != null)
			{
				sb.Append(" Password: ").Append("*****");
			}
            if (useHttps)
            {
                sb.Append(" Uses HTTPS");
            }

			return sb.ToString();
		}

		/// <summary>
		/// Shared by every caller in the process and loaded at most once, unless the setter below
		/// replaces or clears it.
		/// </summary>
		private static List<NSCredentials> _instance = null;
		private static object thisLock = new object();

		public static List<NSCredentials> CurrentCredentialsList
		{
			get
			{
				lock (thisLock)
				{
					if (_instance == null)
					{
						try
						{
							XmlSerializer serializer = new XmlSerializer(typeof(NSCredentials[]));

							if (File.Exists(FILENAME))
							{
								using (FileStream fs = File.OpenRead(FILENAME))
								{
									// The whole file is read as one NSCredentials array and copied
									// into a list that can be changed.
									_instance = new List<NSCredentials>((NSCredentials[])serializer.Deserialize(fs));
								}
							}
							else
							{
								_instance = new List<NSCredentials>();

								// With no file yet, the folder and an empty array file are created
								// so the next load finds a valid document.
								string dir = Path.GetDirectoryName(FILENAME);
								if (!Directory.Exists(dir))
									Directory.CreateDirectory(dir);

								using (FileStream fs = File.OpenWrite(FILENAME))
								{
									serializer.Serialize(fs, _instance.ToArray());
								}
							}
						}
						catch (Exception te)
						{
							// Any read, parse or I/O failure is wrapped in one exception, and
							// _instance stays null, so the next read tries the load again.
							throw new Exception("Error reading NSCredentials File", te);
						}
					}

					return _instance;
				}
			}
			// Replaces the list without the lock and without writing to disk; Save must be called
			// to store it.
			set
			{
				_instance = value;
			}
		}

		public static void Save()
		{
			lock (thisLock)
			{
				// Nothing is written if the list was never loaded or was set to null, so an
				// existing file is left unchanged.
				if (_instance == null)
					return;

				XmlSerializer serializer = new XmlSerializer(typeof( NSCredentials[] ) );

				if ( string.IsNullOrEmpty(FILENAME) )
					return;

				// The old file is deleted and then recreated, so it always holds exactly the
				// current list.
				FileInfo info = new FileInfo(FILENAME);
				if (info.Exists)
					info.Delete();

				using (FileStream fs = File.Create( FILENAME ))
				{
					serializer.Serialize(fs, _instance.ToArray());
				}
			}
		}
	}
}
