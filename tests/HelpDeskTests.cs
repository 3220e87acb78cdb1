/*
 * Runs the help desk web-service components through Start.Run against the server that
 * NotificationServerFixture provides for the "NS" collection. Steps are chained with "--then", and
 * arrays are passed through "--var" variables and "@name" references. Each theory row pairs a
 * '|'-separated argument list with a regular expression. That expression must match the printed
 * output followed by any failure message Run appends, so success and error rows share one check.
 * The last test reads the stored rows back with the service's ExecuteQuery, to show the sent data
 * reached the server.
 */
using System;
using Brareza.WebServices.HelpDesk;
using LogicBase.Core.Data;
using Xunit;

namespace Tests
{
    /// <summary>The helpdesk jobs of Brareza.WebServices through the start against the NS stand-in's /aexhd/webService.asmx.</summary>
    [Collection("NS")]
    public class HelpDeskTests
    {
        /// <summary>
        /// Reused by several rows: a work-item create whose data comes from the NameValue[]
        /// variable w, with the title and priority that later patterns look for.
        /// </summary>
        private const string Item = "WorkItemCreateComponent|workitemData=@w|--var|w:NameValue[]=workitem_title=Printer down,priority=High";

        /// <summary>Runs the start ('|' between arguments, one new GUID for {guid}); what it printed, then the message it failed with.</summary>
        private static string Run(string args, out ProcessData data)
        {
            // Starts empty, so a run that throws before Start.Run assigns output still yields a
            // string.
            string output = "";
            // Stays null when the run throws, so callers receive null data on failure.
            ProcessData d = null;
            // Replace runs once with one GUID, so every {guid} in a row gets the same value,
            // letting a create and a later authenticate refer to the same worker.
            Exception e = Record.Exception(() => d = Start.Run(out output, args.Replace("{guid}", Guid.NewGuid().ToString()).Split('|')));
            data = d;
            // Putting the failure message after the printed text lets one pattern check both the
            // steps that succeeded and the failure.
            return output + (e == null ? "" : "failed: " + e.Message);
        }

        /// <summary>
        /// [\s\S]* spans line breaks where . does not, and \1 or \2 demand the same number in two
        /// places. For example, the id CreateServiceWorkerComponent returns must equal
        /// AuthenticateComponent's result, and a second abandon must return 0.
        /// </summary>
        [Theory]
        [InlineData("CreateServiceWorkerComponent|serviceWorkerGuid={guid}|serviceWorkerName=jdoe|serviceWorkerFullName=John Doe", @"CreateServiceWorkerComponentResult = [1-9]\d*\n")]
        [InlineData("CreateServiceWorkerComponent|serviceWorkerGuid={guid}|serviceWorkerName=amy|serviceWorkerFullName=Amy Bo|--then|AuthenticateComponent|serviceWorkerGuid={guid}",
            @"CreateServiceWorkerComponentResult = (\d+)\n[\s\S]*AuthenticateComponentResult = \1\n")]
        [InlineData("CreateServiceWorkerComponent|serviceWorkerGuid={guid}|serviceWorkerName=al|serviceWorkerFullName=Al Ek|--then|AuthenticateComponent|serviceWorkerGuid={guid}|--then|AbandonComponent|--then|AbandonComponent",
            @"AuthenticateComponentResult = (\d+)\n.*\nAbandonComponentResult = \1\n.*\nAbandonComponentResult = 0\n")]
        [InlineData("AutoConfigureComponent|secretKey=hd-key|--then|AutoConfigureComponent|secretKey=other-key", @"AutoConfigureComponentResult = True\n.*\nAutoConfigureComponentResult = False\n")]
        [InlineData("ProcessContactComponent|--then|ProcessWorkItemComponent|CanReturnNull=true|--then|" + Item + "|--then|PingBackgroundComponent", @"PingBackgroundComponentResult = 1\n")]
        [InlineData("ProcessContactComponent|--then|ContactCreateComponent|contactData=@c|--then|ContactCreateComponent|contactData=@c|--var|c:NameValue[]=name=Cy|--then|ProcessContactComponent|--then|ProcessContactComponent",
            @"ProcessContactComponentResult = 2\n.*\nProcessContactComponentResult = 0\n")]
        [InlineData("ContactCreateComponent|contactData=@c|--var|c:NameValue[]=name=Di|--then|GetExecutionTracesComponent",
            @"ContactCreateComponentResult = (\d+)\n[\s\S]*\] = ContactCreate \1\n$")]
        [InlineData("CheckHelpdeskDataVersionComponent|dataType=contact|dataGuid={guid}|--then|ImportHelpdeskDataComponent|xmlHelpdeskData=<hd><contact guid=\"{guid}\" name=\"Bo\"/><workitem_category_tree value=\"Printers\"/></hd>" +
            "|--then|ImportHelpdeskDataComponent|xmlHelpdeskData=<hd><contact guid=\"{guid}\" location=\"HQ\"/></hd>|--then|CheckHelpdeskDataVersionComponent|dataType=contact|dataGuid={guid}",
            @"CheckHelpdeskDataVersionComponentResult = 0\n[\s\S]*ImportHelpdeskDataComponentResult = True\n[\s\S]*CheckHelpdeskDataVersionComponentResult = 2\n")]
        [InlineData("PushFileToServerComponent|isUrl=false|inpFileOrUrl=C:\\logs\\app.log|description=App log|contentBase64=ZGlzayBmdWxs|--then|ProcessWorkItemComponent|CanReturnNull=true|--then|" + Item +
            "|notifyRuleIDs=1,2|attachments=@PushFileToServerComponentResult|auxdata=mail|--then|ProcessWorkItemComponent",
            @"Url = (attachments/\d+/app.log)\n  OriginalFile = app.log\n  Description = App log\n[\s\S]*WorkItemCreateComponentResult = (\d+)\n[\s\S]*" +
            @"OuterXml = <workitems xmlns=""""><workitem number=""\2"" title=""Printer down"" comment="""" status=""Received"" priority=""High""[^>]* attachments=""\1"" notify_rule_ids=""1,2"" auxdata=""mail""[^>]* version=""1"" /></workitems>")]
        [InlineData(Item + "|--then|WorkItemUpdateComponent|workitemNumber=@WorkItemCreateComponentResult|workitemVersion=1|workitemData=@u|attachments=@a|notifyRuleIDs=3|auxdata=x" +
            "|--var|u:NameValue[]=status=Assigned,workitem_comment=on it|--var|a:Attachment[]=true=http://kb.example/12=kb=KB article|--then|ProcessWorkItemComponent",
            @"WorkItemUpdateComponentResult = (\d+)\n[\s\S]*<workitem number=""\1"" title=""Printer down"" comment=""on it"" status=""Assigned"" [^>]*attachments=""http://kb.example/12"" notify_rule_ids=""3""[^>]* version=""2"" />")]
        // error paths: a required input left empty, an ignored value-type input, a null reply, a fault from the service
        [InlineData("WorkItemCreateComponent|Usage_Input_workitemData=Required", @"invalid: MustFix: 'workitemData' must be filled in\n")]
        [InlineData("AddWorkItemRatingComponent|workitem_number=1|rating=3|Usage_Input_rating=Ignore|comment=x", @"failed: ValueType webparam cannot be ignored$")]
        [InlineData("ProcessWorkItemComponent|CanReturnNull=true|--then|ProcessWorkItemComponent", @"failed: Null return is not allowed$")]
        [InlineData("ContactCreateComponent|contactData=@c|--var|c:NameValue[]=name=Ed|--then|ContactUpdateComponent|contactNumber=@ContactCreateComponentResult|contactVersion=2|contactData=@c",
            @"failed: .*contact \d+ is at version 1, not 2")]
        public void Job_runs_against_the_stand_in(string args, string expected)
        {
            // The data is discarded; only the printed text and any failure message are matched.
            Assert.Matches(expected, Run(args, out _));
        }

        [Fact]
        public void Contact_and_work_item_keep_what_create_update_and_rating_sent_by_their_number()
        {
            ProcessData r;
            // One run holds three steps: create, an update of the same contact by its returned
            // number at version 1, then the shared work-item create.
            Run("ContactCreateComponent|contactData=@c|--var|c:NameValue[]=contact_name=Ann Lee,email=ann@example.org|--then|" +
                "ContactUpdateComponent|contactNumber=@ContactCreateComponentResult|contactVersion=1|contactData=@u|--var|u:NameValue[]=location=Lab 2,department=IT|--then|" + Item, out r);
            // Both create results are read back from the flow data as long.
            long contact = (long)r["ContactCreateComponentResult"], item = (long)r["WorkItemCreateComponentResult"];
            // The update returns the contact's number.
            Assert.Equal(contact, r["ContactUpdateComponentResult"]);
            // The rating runs in a separate run, and its data replaces r.
            Assert.Matches("AddWorkItemRatingComponentResult = True\n", Run("AddWorkItemRatingComponent|workitem_number=" + item + "|rating=4|comment=quick", out r));

            // A direct client to the local service, outside the component flow, reads the stored
            // rows.
            var hd = new WebService { Url = "http://127.0.0.1/aexhd/webService.asmx" };
            // Name and email survive an update that sent only location and department, and version
            // 2 shows that single update applied.
            Assert.Equal(new object[] { "Ann Lee", "ann@example.org", "Lab 2", "IT", 2 },
                hd.ExecuteQuery("select name, email, location, department, version from contact where id = " + contact, 0).Tables[0].Rows[0].ItemArray);
            // The rating and its comment are stored on the work item's row.
            Assert.Equal(new object[] { 4, "quick" }, hd.ExecuteQuery("select rating, rating_comment from workitem where number = " + item, 0).Tables[0].Rows[0].ItemArray);
        }
    }
}
