/*
 * Exercises the design-time editors, type converters, saved logins and data handlers of the
 * helpdesk components against a helpdesk server at localhost. TicketHost plays the component being
 * edited and Grid plays the property grid. Grid.Edit hands a property's current value to a
 * UITypeEditor, which calls back into DropDownControl; there Grid records the listed items and
 * selects the one named by Pick. The static constructor runs once, before any test, and each test
 * instance then resets the login list to one localhost entry, so a test that replaces it cannot
 * affect the others. Tests in the "NS" collection run one at a time, so they never share the
 * server or the static login state at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Alvovio.ServiceDesk.Tickets;
using Alvovio.Workflow.Components.ServiceDesk;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.DataTypes;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using Xunit;

namespace Tests
{
    /// <summary>A component as the designer shows it: properties of the helpdesk types, reaching the helpdesk with the saved logins.</summary>
    public class TicketHost : IBrarezaWSComponent
    {
        public BrarezaIncidentStatus Status { get; set; }
        public ServiceDeskContact Contact { get; set; }
        public TicketValueHolder Priority { get; set; }
        public TicketValueHolder Category { get; set; }
        public TicketValueHolder TicketLinkType { get; set; }
        public TicketValueHolder AssignedWorker { get; set; }
        public TicketValueHolder Severity { get; set; }
        /// <summary>
        /// The attribute makes TypeDescriptor hand out a ValueConverter for Urgency, which the
        /// converter test reaches through PropertyDescriptor.Converter.
        /// </summary>
        [TypeConverter(typeof(ValueConverter))] public ValueHolder Urgency { get; set; }
        public BrarezaIncidentStatus[] Statuses { get; set; }
        /// <summary>
        /// Host name for the design-time web service lookup; the login test depends on it matching
        /// no saved login once the list holds only "other-server".
        /// </summary>
        public string Server = "localhost";

        public WebClientProtocol GetDesignTimeWebService(Constants.WebServiceStruct svc)
        {
            // Server is wrapped as a string-typed value before the design-time lookup, which needs
            // a saved login for that host.
            return BrarezaUtil.GetWebServiceDesignTime(svc, new VariableOrValueDataType(typeof(string), Server));
        }
    }

    /// <summary>A multi-path component on the base: asks the helpdesk for its statuses.</summary>
    public class StatusCountComponent : BaseBrarezaMultiPathWSComponent
    {
        /// <summary>
        /// Stores the row count of the first table that the StatusList query returns and takes the
        /// Done path. Any exception, including a failed login, is stored as its message under Error
        /// and takes the Error path instead. The multi-path test expects 6 rows on success and no
        /// StatusCount on failure.
        /// </summary>
        public override string Run(IData data)
        {
            try
            {
                // The cast is needed because GetWebService returns the base WebClientProtocol.
                data["StatusCount"] = ((Alvovio.Workflow.Core.HelpdeskWS.WebService)GetWebService(Constants.HelpdeskWS, data)).ExecuteQuery("StatusList", 0).Tables[0].Rows.Count;
                return PATH_DONE;
            }
            catch (Exception ex)
            {
                data["Error"] = ex.Message;
                return PATH_ERROR;
            }
        }
    }

    /// <summary>The property grid's part for one property: its context, and a drop-down that picks the item shown as Pick.</summary>
    public class Grid : ITypeDescriptorContext, IWindowsFormsEditorService
    {
        /// <summary>
        /// The object whose property is read; it may differ from Instance, as in the link type
        /// test, where Instance is a TicketValueHolderComponent and the property belongs to a
        /// TicketHost.
        /// </summary>
        private readonly object owner;
        /// <summary>
        /// The descriptor is looked up by name on owner, not on instance, so Edit always reads the
        /// owner's value.
        /// </summary>
        public Grid(object instance, object owner, string property) { Instance = instance; this.owner = owner; PropertyDescriptor = TypeDescriptor.GetProperties(owner)[property]; }
        public object Instance { get; }
        public PropertyDescriptor PropertyDescriptor { get; }
        /// <summary>
        /// Text of the item to select in the drop-down; null leaves the selection alone, so the
        /// editor keeps the value it was given.
        /// </summary>
        public string Pick;
        /// <summary>
        /// Filled by DropDownControl with the text of every item the editor offered, in list order.
        /// </summary>
        public string[] Listed;

        /// <summary>
        /// Editors call this to show their list and read the selection once it returns. Nothing is
        /// shown here, so the selection made below is the editor's result.
        /// </summary>
        public void DropDownControl(Control control)
        {
            ListBox list = (ListBox)control;
            Listed = list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
            // A Pick that is not listed gives index -1, which clears the selection.
            if (Pick != null) list.SelectedIndex = Array.IndexOf(Listed, Pick);
        }
        public void CloseDropDown() { }
        public DialogResult ShowDialog(Form dialog) { throw new NotSupportedException(); }
        /// <summary>
        /// Only the editor service is answered, with this Grid itself; this is how an editor given
        /// this Grid as provider reaches DropDownControl. Any other service gets null.
        /// </summary>
        public object GetService(Type type) { return type == typeof(IWindowsFormsEditorService) ? this : null; }
        public IContainer Container { get { return null; } }
        public bool OnComponentChanging() { return true; }
        public void OnComponentChanged() { }

        /// <summary>
        /// This Grid serves as both context and provider, and the editor starts from the owner's
        /// current property value.
        /// </summary>
        public object Edit(System.Drawing.Design.UITypeEditor editor) { return editor.EditValue(this, this, PropertyDescriptor.GetValue(owner)); }
    }

    [Collection("NS")]
    public class DesignerTests
    {
        /// <summary>
        /// Helpdesk statuses in server order. A status's Id is its position plus one: Resolved is
        /// at index 4 and has Id 5, and the multi-status test expects Ids 1 to 6.
        /// </summary>
        static readonly string[] Statuses = { "Received", "Assigned", "Work in progress", "Waiting for customer", "Resolved", "Closed" };

        static DesignerTests()
        {
            // WinForms under Mono needs an X display even for controls it never shows: start a virtual one when there is none.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                // With -displayfd 1, Xvfb picks a free display number and writes it to standard
                // output; its first line becomes the DISPLAY number.
                Process x = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
                Environment.SetEnvironmentVariable("DISPLAY", ":" + x.StandardOutput.ReadLine());
                // The server is killed on both unload and process exit, so it does not outlive the
                // test run whichever event comes first.
                AppDomain.CurrentDomain.DomainUnload += (s, e) => x.Kill();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => x.Kill();
            }
            // Saved logins go to a file of the tests' own, not the machine's.
            NSCredentials.FILENAME = Path.Combine(Path.GetTempPath(), "designer-tests-" + Guid.NewGuid().ToString("N") + ".xml");
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with exactly one login
        /// for localhost.
        /// </summary>
        public DesignerTests() { Logins(new NSCredentials("localhost", "designer", "designer", false)); }

        /// <summary>
        /// Replaces the in-memory list only; nothing is written to FILENAME unless Save is called.
        /// </summary>
        static void Logins(params NSCredentials[] logins) { NSCredentials.CurrentCredentialsList = new List<NSCredentials>(logins); }

        [Fact]
        public void Status_picker_lists_the_helpdesk_statuses_returns_the_chosen_one_and_keeps_it_when_none_is_picked()
        {
            TicketHost host = new TicketHost();
            Grid grid = new Grid(host, host, "Status") { Pick = "Resolved" };
            // Pick selects Resolved, so the picker returns the status with Id 5.
            BrarezaIncidentStatus chosen = (BrarezaIncidentStatus)grid.Edit(new BrarezaIncidentStatusPicker());
            Assert.Equal(Statuses, grid.Listed);
            Assert.Equal(5, chosen.Id);
            Assert.Equal("Resolved", chosen.Value);
            host.Status = chosen;
            // No Pick here, so the list selection is left alone and the picker returns host.Status
            // unchanged.
            Assert.Equal(chosen, new Grid(host, host, "Status").Edit(new BrarezaIncidentStatusPicker()));
        }

        [Fact]
        public void Status_collection_editor_lends_its_component_to_the_holders_while_open()
        {
            // The holder has no helpdesk component of its own; its picker can reach the server
            // only while a collection editor lends one.
            BrarezaIncidentStatusHolder holder = new BrarezaIncidentStatusHolder();
            Grid grid = new Grid(holder, holder, "IncidentStatus") { Pick = "Closed" };
            using (BrarezaIncidentStatusCollectionEditor editor = new BrarezaIncidentStatusCollectionEditor())
            {
                // Opening the editor with a TicketHost lends that host to the holders until the
                // editor is disposed.
                editor.Open(new TicketHost());
                Assert.Equal("Closed", grid.Edit(new BrarezaIncidentStatusPicker()).ToString());
            }
            // Once the using block has disposed the editor, the same edit fails because no
            // component is lent any more.
            Exception ex = Assert.Throws<Exception>(() => grid.Edit(new BrarezaIncidentStatusPicker()));
            Assert.Contains("can not get IBrarezaWSComponent", ex.Message);
        }

        [Theory]
        [InlineData("Priority", "High", new[] { "Normal", "Low", "High", "Urgent" })]
        [InlineData("Category", "Network", new[] { "General", "Hardware", "Software", "Network", "Account" })]
        public void Ticket_value_picker_lists_the_values_named_by_the_property(string property, string pick, string[] listed)
        {
            TicketHost host = new TicketHost();
            Grid grid = new Grid(host, host, property) { Pick = pick };
            TicketValueHolder chosen = (TicketValueHolder)grid.Edit(new TicketValueHolderPicker());
            // Only the leading entries are compared, so extra values on the server do not fail the
            // test.
            Assert.Equal(listed, grid.Listed.Take(listed.Length));
            Assert.Equal(pick, chosen.Value);
            // Priority Ids are positions plus one, so High at index 2 gets Id 3, while Category
            // values always come back with Id -1.
            Assert.Equal(property == "Category" ? -1 : Array.IndexOf(listed, pick) + 1, chosen.Id);
        }

        [Fact]
        public void Pickers_list_the_contacts_and_workers_the_helpdesk_jobs_created()
        {
            // A Guid makes the name unique, so the pickers find exactly the contact and worker
            // created by this run.
            string output, name = "Eve " + Guid.NewGuid().ToString("N");
            // Two components run in sequence; the contact's fields come from an inline NameValue[]
            // variable named c.
            ProcessData data = Start.Run(out output, "ContactCreateComponent", "contactData=@c", "--var", "c:NameValue[]=name=" + name + ",email=eve@example.org,location=HQ,department=IT",
                "--then", "CreateServiceWorkerComponent", "serviceWorkerGuid=" + Guid.NewGuid(), "serviceWorkerName=" + name, "serviceWorkerFullName=Eve");
            TicketHost host = new TicketHost();
            // The contact picker lists each contact as its name followed by its email in angle
            // brackets.
            ServiceDeskContact contact = (ServiceDeskContact)new Grid(host, host, "Contact") { Pick = name + " <eve@example.org>" }.Edit(new ServiceDeskContactPicker());
            // ContactID is cast to long to compare with the result the create component stored in
            // the process data.
            Assert.Equal(new object[] { data["ContactCreateComponentResult"], "HQ", "IT" }, new object[] { (long)contact.ContactID, contact.ContactLocation, contact.ContactDepartment });
            TicketValueHolder worker = (TicketValueHolder)new Grid(host, host, "AssignedWorker") { Pick = name }.Edit(new TicketValueHolderPicker());
            Assert.Equal(data["CreateServiceWorkerComponentResult"], (long)worker.Id);
        }

        [Fact]
        public void Link_type_collection_editor_lends_its_component_to_the_link_type_picker()
        {
            TicketHost host = new TicketHost();
            // The picker reaches the helpdesk only through the component lent by the open editor,
            // not through Instance.
            Grid grid = new Grid(new TicketValueHolderComponent(), host, "TicketLinkType") { Pick = "Caused by" };
            using (TicketLinkTypeCollectionEditor editor = new TicketLinkTypeCollectionEditor())
            {
                editor.Open(host);
                // Caused by is third in the list, so its Id is 3.
                Assert.Equal(3, ((TicketValueHolder)grid.Edit(new TicketValueHolderPicker())).Id);
                Assert.Equal(new[] { "Related to", "Duplicate of", "Caused by" }, grid.Listed);
            }
            // Disposing the editor clears the static Component again, so it is not left over for
            // later edits.
            Assert.Null(TicketValueHolderComponent.Component);
        }

        [Fact]
        public void Ticket_value_picker_rejects_a_property_it_has_no_query_for()
        {
            TicketHost host = new TicketHost();
            Exception ex = Assert.Throws<Exception>(() => new Grid(host, host, "Severity").Edit(new TicketValueHolderPicker()));
            // The picker wraps the failure, so the query message is on the inner exception.
            Assert.Contains("can not find query for Property type : Severity", ex.InnerException.Message);
        }

        [Fact]
        public void Value_converter_offers_the_helpdesk_values_and_converts_the_chosen_text()
        {
            TicketHost host = new TicketHost();
            Grid grid = new Grid(host, host, "Urgency");
            TypeConverter converter = grid.PropertyDescriptor.Converter;
            // The standard values begin with an empty entry, followed by the helpdesk's values in
            // server order.
            Assert.Equal(new[] { "", "Medium", "Low", "High" }, converter.GetStandardValues(grid).Cast<object>().Select(o => o.ToString()));
            ValueHolder chosen = (ValueHolder)converter.ConvertFrom(grid, null, "High");
            // ConvertFrom maps the text High back to its holder with id "3".
            Assert.Equal("3", chosen.HolderID);
        }

        [Fact]
        public void Multi_status_picker_checks_all_and_none_and_writes_the_statuses_back()
        {
            TicketHost host = new TicketHost();
            BrarezaIncidentMultiStatusPicker picker = new BrarezaIncidentMultiStatusPicker();
            // Binds the picker to the Statuses property of host; the call to
            // PropertyChangedOutsideEditor below makes it load the list.
            picker.Init(host, typeof(TicketHost).GetProperty("Statuses"));
            List<string> changed = new List<string>();
            picker.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            picker.PropertyChangedOutsideEditor();
            CheckedListBox list = picker.Controls.OfType<CheckedListBox>().Single();
            Assert.Equal(Statuses, list.Items.Cast<string>());

            LinkLabel link = picker.Controls.OfType<LinkLabel>().Single();
            // OnLinkClicked is protected, so reflection is used to click the link.
            MethodInfo click = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            // The first click checks every status and writes Ids 1 to 6 back; the second unchecks
            // them all and writes an empty array.
            click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Assert.Equal(Enumerable.Range(1, 6), host.Statuses.Select(s => s.Id));
            click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Assert.Empty(host.Statuses);
            // Each click raises PropertyChanged once, naming Statuses.
            Assert.Equal(new[] { "Statuses", "Statuses" }, changed);
        }

        [Fact]
        public void Pickers_need_a_saved_login_for_the_server()
        {
            // The only saved login is for another server, so no login matches the host's
            // localhost.
            Logins(new NSCredentials("other-server", "designer", "designer", false));
            TicketHost host = new TicketHost();
            Exception ex = Assert.Throws<Exception>(() => new Grid(host, host, "Status").Edit(new BrarezaIncidentStatusPicker()));
            Assert.Contains("Credentials must be configured", ex.Message);
        }

        [Fact]
        public void Saved_logins_reload_and_the_designer_url_takes_the_chosen_one()
        {
            // BASEPATH stays under the user's application data even though FILENAME was moved to
            // the temp folder.
            Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), NSCredentials.BASEPATH);
            Logins(new NSCredentials("localhost", "designer", "secret", true, false));
            NSCredentials.Save();
            // Clearing the list makes the next read load the logins back from the file just saved.
            NSCredentials.CurrentCredentialsList = null;
            try
            {
                BrarezaDesignerUrl url = new BrarezaDesignerUrl();
                // With no login chosen yet, the designer URL reports three invalid reasons.
                Assert.Equal(3, url.GetInvalidReasons().Length);
                PropertyDescriptor property = TypeDescriptor.GetProperties(url)["NSCredentials"];
                // The converter's standard values are the reloaded logins; Single fails unless
                // exactly one came back.
                property.SetValue(url, property.Converter.GetStandardValues().Cast<NSCredentials>().Single());
                Assert.Equal(new[] { "localhost", "designer", "secret" }, new[] { url.Url, url.Username, url.Password });
                Assert.True(url.Authenticate && url.NSCredentials.DefaultNS);
                Assert.Empty(url.GetInvalidReasons());
            }
            finally { File.Delete(NSCredentials.FILENAME); }
        }

        [Theory]
        [InlineData("", "path: Done")]
        [InlineData("SecurityToken=NoToken", "path: Error")]
        public void Multi_path_base_reaches_the_helpdesk_with_the_flow_token(string setting, string path)
        {
            string output;
            // An empty setting is dropped. "SecurityToken=NoToken" names a token variable that
            // does not exist, so the login fails and the Error path is taken.
            ProcessData data = Start.Run(out output, new[] { typeof(StatusCountComponent).FullName, setting }.Where(s => s.Length > 0).ToArray());
            Assert.Contains(path, output);
            Assert.DoesNotContain("invalid:", output);
            // Six statuses are counted on Done; on Error, StatusCount is never set.
            Assert.Equal(path == "path: Done" ? (object)6 : null, data["StatusCount"]);
        }

        [Theory]
        [InlineData("ReportMgmtWS", typeof(Brareza.WebServices.Reports.ReportManagementService))]
        [InlineData("ResourceMgmtWS", typeof(Brareza.WebServices.Resource.ResourceManagementService))]
        [InlineData("SecurityMgmtWS", typeof(Brareza.WebServices.Security.SecurityManagementService))]
        [InlineData("AssetMgmtWS", typeof(Brareza.WebServices.Asset.AssetManagementLibService))]
        [InlineData("ContactMgmtWS", typeof(Brareza.WebServices.Contact.ContactManagementService))]
        public void Multi_path_base_gives_an_authenticated_proxy_for_the_services_named_in_Constants(string field, Type proxy)
        {
            // Each service descriptor is read from the static field of Constants whose name the
            // theory supplies.
            Constants.WebServiceStruct svc = (Constants.WebServiceStruct)typeof(Constants).GetField(field).GetValue(null);
            ProcessData data = new ProcessData();
            // These three globals give the host name, the https switch and the token that
            // GetWebService reads.
            data[Constants.GLOBAL_VARNAME_NSNAME] = "localhost";
            data[Constants.GLOBAL_VARNAME_USEHTTPS] = true;
            data[Constants.GLOBAL_VARNAME_AUTHTOKEN] = new ProxySecurityToken("user", "pw", "dom");
            WebClientProtocol ws = new StatusCountComponent().GetWebService(svc, data);
            Assert.IsType(proxy, ws);
            // With https on, the URL is the https scheme and the host, followed by the service's
            // own relative Url.
            Assert.Equal("https://localhost" + svc.Url, ws.Url);
            // The proxy's credentials are built from the token, so the domain "dom" shows up on
            // the NetworkCredential.
            Assert.Equal("dom", ((System.Net.NetworkCredential)ws.Credentials).Domain);
        }

        [Fact]
        public void Data_handlers_create_values_and_storables_keep_their_keys()
        {
            // Each handler must give an instance of its DataType for false and an empty array of
            // that type for true.
            foreach (DataHandler handler in new DataHandler[] { new Handler(), new ServiceDeskAssetDataHandler(), new ServiceDeskContactHandler(),
                new TicketCategoryDataHandler(), new TicketValueHolderHandler(), new ItemDetailsDataHandler(), new TaskDetailsDataHandler(), new PowerManagementCommandDataHandler() })
            {
                Assert.IsType(handler.DataType, handler.CreateNew(false));
                Assert.Empty((Array)handler.CreateNew(true));
                Assert.Equal(handler.DataType, handler.CreateNew(true).GetType().GetElementType());
            }
            Guid resource = Guid.NewGuid();
            IStorable[] values = {
                new ServiceDeskContact { ContactID = 7, ContactName = "Ann", ContactEmail = "ann@example.org", ContactLocation = "HQ", ContactDepartment = "IT", ResourceGuid = resource },
                new ServiceDeskAsset { Id = "42", Name = "pc1", Location = "HQ", Department = "IT", Type_lookup_value = "Desktop", ResourceGuid = resource },
                new ValueHolder { HolderID = "3", HolderValue = "High" } };
            foreach (IStorable value in values)
            {
                // Writing to a stream and reading into a fresh default instance must reproduce
                // every public property.
                ObjectWriteStream saved = new ObjectWriteStream();
                value.WriteToStream(saved);
                IStorable loaded = (IStorable)Activator.CreateInstance(value.GetType());
                loaded.ReadFromStream(new ObjectReadStream(saved));
                foreach (PropertyInfo p in value.GetType().GetProperties())
                    Assert.Equal(p.GetValue(value), p.GetValue(loaded));
            }
        }
    }
}
