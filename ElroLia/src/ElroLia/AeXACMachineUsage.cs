/*
 * Presents a row of a data class as five typed properties, each read by column name through the
 * base class GetValue. Every setter body is empty, so changes to these properties never reach the
 * row.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXACMachineUsage : BaseDataClass
    {
        public AeXACMachineUsage()
        {
            _dataClassTypeGuid = new Guid("7fea91b2-41ea-4ccb-adaf-185f3957e739");
        }
        public AeXACMachineUsage(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("7fea91b2-41ea-4ccb-adaf-185f3957e739");
        }
        public string Month
        {
            get
            {
                return (string)GetValue("string", "Month");
            }
            set
            {
            }
        }
        public string User
        {
            get
            {
                return (string)GetValue("string", "User");
            }
            set
            {
            }
        }
        public string Domain
        {
            get
            {
                return (string)GetValue("string", "Domain");
            }
            set
            {
            }
        }
        public string HoursLoggedIn
        {
            get
            {
                // Hours Logged In is read as a string, not a number, so callers must parse it
                // before doing arithmetic.
                return (string)GetValue("string", "Hours Logged In");
            }
            set
            {
            }
        }
        public int Rank
        {
            get
            {
                // Unboxing to int means a null value, or one boxed as another numeric type such as
                // long, throws at this cast.
                return (int)GetValue("int", "Rank");
            }
            set
            {
            }
        }
    }
}
