namespace Alvovio.Workflow.Core.DataTypes
{
    using LogicBase.Framework;
    using LogicBase.Core;
    using LogicBase.Core.Data;

	/// <summary>
	///  A DataHandler used to map a DataType in SOAP. <see cref="LogicBase.Core.Data.IDataHandler"/> for details.
	/// </summary>
	public class TicketValueHolderHandler
        : AbstractDataHandler, IMultipleValueDataHandler
    {
        /// <summary>
        ///  creates a data type of the type defined by DataType
        /// </summary>
        public override object CreateNew(bool array)
        {
            // An array request gets a zero-length array, a single request gets a holder with Id -1
            // and an empty value.
            if (array) return new TicketValueHolder[0];
            return new TicketValueHolder();
        }

        /// <summary>
        /// The data type of the property whose DataHandler is this instance
        /// e.g. TicketValueHolder
        /// </summary>
        public override System.Type DataType
        {
            get { return typeof(TicketValueHolder); }
        }

        /// <summary>
        /// No type converts into TicketValueHolder, so values come only from CreateNew or the
        /// picker.
        /// </summary>
        protected override bool CanConvertFrom(System.Type type)
        {
            return false;
        }
    }
}
