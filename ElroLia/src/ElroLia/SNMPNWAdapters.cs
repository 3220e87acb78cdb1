/*
 * Reads a network-adapter row from a data class as typed properties, each fetched by type name and
 * column name through the base class GetValue. Index and the descriptions are strings. Driver
 * version, port, memory, DMA, interrupt, slot and device values are ints. Every setter is empty,
 * so nothing written to these properties reaches the row. Port and memory values each have a
 * matching length column; DMA and interrupt values do not.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class SNMPNWAdapters : BaseDataClass
    {
        public SNMPNWAdapters()
        {
            _dataClassTypeGuid = new Guid("4e4b16c4-1de4-4d18-93aa-148a899fdecf");
        }
        public SNMPNWAdapters(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("4e4b16c4-1de4-4d18-93aa-148a899fdecf");
        }
        public string Index
        {
            get
            {
                // Index is read as a string here, while the same-named column in SNMPHostDevices
                // is read as an int. Each class passes its own type name, so the two are not
                // interchangeable.
                return (string)GetValue("string", "Index");
            }
            set
            {
            }
        }
        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            }
            set
            {
            }
        }
        public string DriverDescription
        {
            get
            {
                return (string)GetValue("string", "Driver Description");
            }
            set
            {
            }
        }
        public int DriverMajorVersion
        {
            get
            {
                // The driver version is split over two int columns. A version such as 4.12 reads
                // as DriverMajorVersion 4 and DriverMinorVersion 12, and the caller must join
                // them.
                return (int)GetValue("int", "Driver Major Version");
            }
            set
            {
            }
        }
        public int DriverMinorVersion
        {
            get
            {
                return (int)GetValue("int", "Driver Minor Version");
            }
            set
            {
            }
        }
        public int Port1
        {
            get
            {
                return (int)GetValue("int", "Port1");
            }
            set
            {
            }
        }
        public int Port1Len
        {
            get
            {
                // The length columns are named with a space ("Port1 Len") while the base columns
                // are not ("Port1"); the property names drop the space.
                return (int)GetValue("int", "Port1 Len");
            }
            set
            {
            }
        }
        public int Port2
        {
            get
            {
                return (int)GetValue("int", "Port2");
            }
            set
            {
            }
        }
        public int Port2Len
        {
            get
            {
                return (int)GetValue("int", "Port2 Len");
            }
            set
            {
            }
        }
        public int Mem1
        {
            get
            {
                // Mem1, Mem2 and their lengths are 32-bit ints, so a value over 2,147,483,647
                // cannot be represented, and a value boxed as long throws at this cast.
                return (int)GetValue("int", "Mem1");
            }
            set
            {
            }
        }
        public int Mem1Len
        {
            get
            {
                return (int)GetValue("int", "Mem1 Len");
            }
            set
            {
            }
        }
        public int Mem2
        {
            get
            {
                return (int)GetValue("int", "Mem2");
            }
            set
            {
            }
        }
        public int Mem2Len
        {
            get
            {
                return (int)GetValue("int", "Mem2 Len");
            }
            set
            {
            }
        }
        public int DMA1
        {
            get
            {
                return (int)GetValue("int", "DMA1");
            }
            set
            {
            }
        }
        public int DMA2
        {
            get
            {
                return (int)GetValue("int", "DMA2");
            }
            set
            {
            }
        }
        public int Interrupt1
        {
            get
            {
                return (int)GetValue("int", "Interrupt1");
            }
            set
            {
            }
        }
        public int Interrupt2
        {
            get
            {
                return (int)GetValue("int", "Interrupt2");
            }
            set
            {
            }
        }
        public int Slot
        {
            get
            {
                return (int)GetValue("int", "Slot");
            }
            set
            {
            }
        }
        public int Devices
        {
            get
            {
                return (int)GetValue("int", "Devices");
            }
            set
            {
            }
        }
    }
}
