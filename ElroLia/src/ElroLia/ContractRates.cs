/*
 * Wraps a data-class row of contract rates and, unlike the read-only classes beside it, reads and
 * writes every column. Getters call GetValue and setters call SetValue, both with the type name
 * "string" and the same column name.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class ContractRates : BaseDataClass
    {
        public ContractRates()
        {
            _dataClassTypeGuid = new Guid("910fa567-65fd-4821-a3a2-6694dff60976");
        }
        public ContractRates(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("910fa567-65fd-4821-a3a2-6694dff60976");
        }
        public string BaseCost
        {
            get
            {
                // Costs and percentages are stored and returned as strings. For example, a Base
                // Cost of "100" and a Rate Percentage of "5" must both be parsed before 5 percent
                // of 100 can be worked out.
                return (string)GetValue("string", "Base Cost");
            }
            set
            {
                SetValue("string", "Base Cost", value);
            }
        }
        public string RatePercentage
        {
            get
            {
                return (string)GetValue("string", "Rate Percentage");
            }
            set
            {
                SetValue("string", "Rate Percentage", value);
            }
        }
        public string OverdueRatePercentage
        {
            get
            {
                return (string)GetValue("string", "Overdue Rate Percentage");
            }
            set
            {
                SetValue("string", "Overdue Rate Percentage", value);
            }
        }
        public string LaborRate
        {
            get
            {
                return (string)GetValue("string", "Labor Rate");
            }
            set
            {
                SetValue("string", "Labor Rate", value);
            }
        }
    }
}
