using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

namespace System4000
{
    public partial class QuadanorAllocationAdapter : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private QUAVIDEXQuadanorTable _QUAVIDEXQuadanorTable;
        public QUAVIDEXQuadanorTable m_QUAVIDEXQuadanorTable { get => _QUAVIDEXQuadanorTable; set => _QUAVIDEXQuadanorTable = value; }
        private readonly IList<DevAdrItem> _DevAdrItems;
        public IList<DevAdrItem> DevAdrItems { get => _DevAdrItems; }
        private byte _SelectDevAdrItem;
        public byte SelectDevAdrItem
        {
            set
            {
                // An equal value raises no notification.
                if (_SelectDevAdrItem == value) return;
                _SelectDevAdrItem = value;
                RaisePropertyChanged("SelectDevAdrItem");
            }
            get => _SelectDevAdrItem;
        }
        private ushort _InNummer;
        public ushort InNummer
        {
            set
            {
                // Compares through the property, so assigning the current value never touches
                // m_QUAVIDEXQuadanorTable or raises a notification.
                if (InNummer == value) return;
                _InNummer = value;
                m_QUAVIDEXQuadanorTable.InNummer = value.ToString();
                RaisePropertyChanged("InNummer");
            }
            get => _InNummer;
        }
        private ushort _DispNummer;
        public ushort DispNummer
        {
            set
            {
                if (DispNummer == value) return;
                _DispNummer = value;
                m_QUAVIDEXQuadanorTable.DispNummer = value.ToString();
                RaisePropertyChanged("DispNummer");
            }
            get => _DispNummer;
        }
        public QuadanorAllocationAdapter(QUAVIDEXQuadanorTable _QUAVIDEXQuadanorTable, List<GlobalViewItem> _GlobalViewItemList, GlobalViewItem _GlobalViewItem)
        {
            // so sets m_TKDBMZTable
            this._QUAVIDEXQuadanorTable = _QUAVIDEXQuadanorTable;
            // init  DevAdrItems

            _DevAdrItems = new List<DevAdrItem>(); ;
            // Runs before DevAdrItems is filled, so these setters write the parsed value back to
            // m_QUAVIDEXQuadanorTable as a string, e.g. "007" is stored back as "7". Convert.ToUInt16 throws
            // on non-numeric text or values above 65535.
            InNummer = Convert.ToUInt16(m_QUAVIDEXQuadanorTable.InNummer);
            DispNummer = Convert.ToUInt16(m_QUAVIDEXQuadanorTable.DispNummer);

            // One entry per list item in list order; duplicate addresses give duplicate entries.
            foreach (GlobalViewItem _Item in _GlobalViewItemList)
            {
                _DevAdrItems.Add(new DevAdrItem(_Item.DevAdr));
            }

            // With no item given, the first list entry's address is selected; First() throws if
            // the list is empty.
            SelectDevAdrItem = _GlobalViewItem != null ? _GlobalViewItem.DevAdr : _GlobalViewItemList.First().DevAdr;
        }
    }
}

namespace System4000
{
    public partial class QuadanorAllocationAdapter
    {
        private readonly QuadanorAllocationWindow.NrEnum _NrEnum = QuadanorAllocationWindow.NrEnum.INNUMMER;

        /// <summary>
        /// A new row of the allocation window: no device given, so the first device's address is
        /// selected; _NrEnum names the number of the record the row is keyed by (QuadanorNr).
        /// </summary>
        public QuadanorAllocationAdapter(QUAVIDEXQuadanorTable _QUAVIDEXQuadanorTable, List<GlobalViewItem> _GlobalViewItemList, QuadanorAllocationWindow.NrEnum _NrEnum)
            : this(_QUAVIDEXQuadanorTable, _GlobalViewItemList, (GlobalViewItem)null)
        {
            this._NrEnum = _NrEnum;
        }

        /// <summary>
        /// The record the row edits.
        /// </summary>
        public QUAVIDEXQuadanorTable QUAVIDEXQuadanorTable
        {
            get => m_QUAVIDEXQuadanorTable;
        }

        /// <summary>
        /// The device the row belongs to: its bus address.
        /// </summary>
        public byte Innummer
        {
            get => SelectDevAdrItem;
        }

        /// <summary>
        /// The QUADANOR number of the row: the record number the row is keyed by (InNummer or
        /// DispNummer).
        /// </summary>
        public ushort QuadanorNr
        {
            get => _NrEnum == QuadanorAllocationWindow.NrEnum.INNUMMER ? InNummer : DispNummer;
            set
            {
                if (_NrEnum == QuadanorAllocationWindow.NrEnum.INNUMMER)
                    InNummer = value;
                else
                    DispNummer = value;
                RaisePropertyChanged("QuadanorNr");
            }
        }

        /// <summary>
        /// The position of the row in the QUADANOR output: the other record number.
        /// </summary>
        public ushort Reihenfolge
        {
            get => _NrEnum == QuadanorAllocationWindow.NrEnum.INNUMMER ? DispNummer : InNummer;
            set
            {
                if (_NrEnum == QuadanorAllocationWindow.NrEnum.INNUMMER)
                    DispNummer = value;
                else
                    InNummer = value;
                RaisePropertyChanged("Reihenfolge");
            }
        }

        private void RaisePropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }
    }
}
