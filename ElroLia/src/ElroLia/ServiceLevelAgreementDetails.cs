/*
 * Wraps a service-level agreement row as eight read-write string properties. They cover support
 * hours, priority, response and resolution times, after-hours, holiday and backup coverage, and
 * escalation. Each getter passes "string" and a column name to the base class GetValue. Each
 * setter passes the same pair and the value to SetValue, so reads and writes address the same
 * column.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class ServiceLevelAgreementDetails : BaseDataClass
    {
        public ServiceLevelAgreementDetails()
        {
            _dataClassTypeGuid = new Guid("1acfac86-0732-48a3-a7f6-d0019a3a3d35");
        }
        public ServiceLevelAgreementDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("1acfac86-0732-48a3-a7f6-d0019a3a3d35");
        }
        public string SupportHours
        {
            get
            {
                // Times and hours are kept as free text, not TimeSpan or numbers, so any
                // arithmetic on them needs the caller to parse the string first.
                return (string)GetValue("string", "Support Hours");
            }
            set
            {
                SetValue("string", "Support Hours", value);
            }
        }
        public string PrioritySupport
        {
            get
            {
                return (string)GetValue("string", "Priority Support");
            }
            set
            {
                SetValue("string", "Priority Support", value);
            }
        }
        public string ResponseTimes
        {
            get
            {
                return (string)GetValue("string", "Response Times");
            }
            set
            {
                SetValue("string", "Response Times", value);
            }
        }
        public string ResolutionTimes
        {
            get
            {
                return (string)GetValue("string", "Resolution Times");
            }
            set
            {
                SetValue("string", "Resolution Times", value);
            }
        }
        public string AfterHours
        {
            get
            {
                return (string)GetValue("string", "After Hours");
            }
            set
            {
                SetValue("string", "After Hours", value);
            }
        }
        public string HolidayCoverage
        {
            get
            {
                return (string)GetValue("string", "Holiday Coverage");
            }
            set
            {
                SetValue("string", "Holiday Coverage", value);
            }
        }
        public string BackUpCoverage
        {
            get
            {
                // The column is "Back Up Coverage", three words, while the property is
                // BackUpCoverage; getter and setter both pass the spaced text.
                return (string)GetValue("string", "Back Up Coverage");
            }
            set
            {
                SetValue("string", "Back Up Coverage", value);
            }
        }
        public string Escalation
        {
            get
            {
                return (string)GetValue("string", "Escalation");
            }
            set
            {
                // A null value passes through both accessors: SetValue receives it as given, and
                // the getter's string cast returns null if GetValue does.
                SetValue("string", "Escalation", value);
            }
        }
    }
}
