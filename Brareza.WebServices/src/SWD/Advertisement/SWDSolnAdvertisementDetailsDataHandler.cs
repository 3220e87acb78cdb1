/*
 * Lets the data layer handle SWDSolnAdvertisementDetails values: it creates blank instances or
 * zero-length arrays of that type and accepts conversion from no other type.
 */
namespace Brareza.WebServices.SWD.Advertisement {

    using System;
    using LogicBase.Core.Data;

    public class SWDSolnAdvertisementDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {

        public override Type DataType {
            get { return typeof(SWDSolnAdvertisementDetails); }
        }

        public override object CreateNew(bool array) {
            if (array) {
                // An array request yields an empty array rather than null.
                return Array.CreateInstance(DataType, 0);
            } else {
                return Activator.CreateInstance(DataType);
            }
        }

        protected override bool CanConvertFrom(Type t) {
            return false;
        }
    }
}
