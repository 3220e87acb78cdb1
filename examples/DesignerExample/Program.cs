// The designer's part for the Alvovio.Workflow.Core pickers and editors and no more: a window with a property grid (and the
// multi-status control) on a component of the example's own, whose properties open the pickers.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using Alvovio.ServiceDesk.Tickets;
using Alvovio.Workflow.Components.ServiceDesk;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.DataTypes;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;

namespace DesignerExample
{
    /// <summary>A ticket component: each property of a helpdesk type opens its picker; Run makes one helpdesk call.</summary>
    public class TicketComponent : BaseBrarezaMultiPathWSComponent
    {
        [Category("Ticket")] public BrarezaIncidentStatus Status { get; set; }
        [Category("Ticket"), Editor(typeof(ServiceDeskContactPicker), typeof(UITypeEditor))] public ServiceDeskContact Contact { get; set; }
        [Category("Ticket")] public TicketValueHolder Priority { get; set; }
        [Category("Ticket")] public TicketValueHolder Category { get; set; }
        [Category("Ticket")] public TicketValueHolder AssignedWorker { get; set; }
        [Category("Ticket")] public TicketValueHolder TicketLinkType { get; set; }
        [Category("Ticket"), TypeConverter(typeof(ValueConverter))] public ValueHolder Urgency { get; set; }
        [Browsable(false), PropertyEditor(typeof(BrarezaIncidentMultiStatusPicker))] public BrarezaIncidentStatus[] Statuses { get; set; }
        [Browsable(false)] public BrarezaDesignerUrl Login { get; } = new BrarezaDesignerUrl();

        /// <summary>At run time: the number of incident statuses the helpdesk lists, in the variable "StatusCount".</summary>
        public override string Run(IData data)
        {
            try
            {
                DataSet ds = ((Alvovio.Workflow.Core.HelpdeskWS.WebService)GetWebService(Constants.HelpdeskWS, data)).ExecuteQuery("StatusList", 0);
                data["StatusCount"] = ds.Tables[0].Rows.Count;
                return PATH_DONE;
            }
            catch (Exception ex)
            {
                data["Error"] = ex.Message;
                return PATH_ERROR;
            }
        }
    }

    public static class Program
    {
        const string Server = "127.0.0.1";

        [STAThread]
        public static void Main()
        {
            // The design-time login the pickers use: saved once, as the designer's credentials dialog does.
            if (!NSCredentials.CurrentCredentialsList.Exists(c => c.Url == Server))
            {
                NSCredentials.CurrentCredentialsList.Add(new NSCredentials(Server, "designer", "designer", true, false));
                NSCredentials.Save();
            }
            Console.WriteLine("saved logins: " + string.Join("; ", NSCredentials.CurrentCredentialsList));

            TicketComponent component = new TicketComponent();
            ProcessData data = new ProcessData();
            data[Constants.GLOBAL_VARNAME_NSNAME] = Server;
            data[Constants.GLOBAL_VARNAME_USEHTTPS] = false;
            data[Constants.GLOBAL_VARNAME_AUTHTOKEN] = new ProxySecurityToken("designer", "designer", "");
            Console.WriteLine("run: path " + component.Run(data) + ", StatusCount = " + data["StatusCount"] + data["Error"]);

            DesignMode.IsInDesignMode = true;
            PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = component };
            BrarezaIncidentMultiStatusPicker statuses = new BrarezaIncidentMultiStatusPicker { Dock = DockStyle.Bottom };
            statuses.Init(component, typeof(TicketComponent).GetProperty("Statuses"));
            statuses.PropertyChanged += (s, e) => Console.WriteLine("Statuses = " + string.Join(", ", (object[])component.Statuses));
            grid.PropertyValueChanged += (s, e) => Console.WriteLine(e.ChangedItem.Label + " = " + e.ChangedItem.Value);

            // The designer lists the saved logins through BrarezaDesignerUrl's converter and sets the chosen one.
            ComboBox login = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (object c in TypeDescriptor.GetProperties(component.Login)["NSCredentials"].Converter.GetStandardValues()) login.Items.Add(c);
            login.SelectedIndexChanged += (s, e) =>
            {
                component.Login.NSCredentials = (NSCredentials)login.SelectedItem;
                Console.WriteLine("Login = " + component.Login.Url + " as " + component.Login.Username);
            };

            Form form = new Form { Text = "Ticket component", Width = 420, Height = 640 };
            form.Controls.Add(grid);
            form.Controls.Add(login);
            form.Controls.Add(new Label { Text = "Design-time login", Dock = DockStyle.Top, Height = 18 });
            form.Controls.Add(new Label { Text = "Statuses", Dock = DockStyle.Bottom, Height = 18 });
            form.Controls.Add(statuses);
            Application.Run(form);
        }
    }
}
