/*
 * Reads disk geometry from a data-class row: five int columns fetched through GetValue and
 * unboxed. The setters are empty, so the object only reads.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class SNMPNWDiskStorage : BaseDataClass
    {
        public SNMPNWDiskStorage()
        {
            _dataClassTypeGuid = new Guid("890a8271-ac9c-425b-a0d6-da8800e1d4ff");
        }
        public SNMPNWDiskStorage(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("890a8271-ac9c-425b-a0d6-da8800e1d4ff");
        }
        public int Heads
        {
            get
            {
                // Each value is unboxed to int, so a null or non-int value throws at this cast
                // instead of reading as zero.
                return (int)GetValue("int", "Heads");
            }
            set
            {
            }
        }
        public int Cyls
        {
            get
            {
                return (int)GetValue("int", "Cyls");
            }
            set
            {
            }
        }
        public int Sectors
        {
            get
            {
                return (int)GetValue("int", "Sectors");
            }
            set
            {
            }
        }
        public int SectorSize
        {
            get
            {
                // Nothing here multiplies the geometry values. In int arithmetic, a product such
                // as 16 × 16383 × 63 × 512 = 8,455,200,768 overflows int.MaxValue.
                return (int)GetValue("int", "Sector Size");
            }
            set
            {
            }
        }
        public int BlockSize
        {
            get
            {
                return (int)GetValue("int", "Block Size");
            }
            set
            {
            }
        }
    }
}
