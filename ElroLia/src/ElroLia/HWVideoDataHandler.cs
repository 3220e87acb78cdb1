using System;
using LogicBase.Core.Data;
using LogicBase.Core;

namespace ElroLia
{
    //This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class HWVideo.
    public class HWVideoDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        //Returns an empty array or a new instance, depending on the parameter.
        public override object CreateNew(bool array)
        {
            if(array) return (new HWVideo[0]);
            else return (new HWVideo());
        }

        //This returns the Type of this object
        public override Type DataType
        {
            get
            {
                return typeof(HWVideo);
            }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Rejecting every source type means HWVideo values cannot be converted from strings or
            // other types; the designer can only create them through CreateNew.
            return false;
        }

    }
}
