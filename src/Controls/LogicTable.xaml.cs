using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// connect entry 설정
        /// </summary>
        /// <param name="_newobject">추가하려는 수열의 번호</param>
        /// <param name="_operator">2Select인 경우는 0, 3Select인 경우는 1</param>
        /// <param name="_objecttype">추가 객체와 삭제 객체의 타입</param>
        /// <param name="_oldobject">제거하려는 수열의 번호</param>

        public void updateConnectEntryKDF(int _newobject, int _operator, eObjectType _objecttype, int _oldobject)
        {
            List<TKDIMTConnectEntry> checkEntry = new List<TKDIMTConnectEntry>();
            eObjectType etype;
            etype = _objecttype;
            checkEntry = fixHeader.TKDIMTConnectEntryList.ToList();
            // The sequence number is assumed to arrive with its order number attached. Offsets of
            // 1000 and 2000 keep old and new numbers in separate ranges, so an old value of 3 is
            // compared as 1003.
            _oldobject += 1000;//수열과 순번이 붙어 넘어온 다는 가정
            _newobject += 2000;
            // Only entries of the given object type are renumbered, and they are changed in place.
            checkEntry = checkEntry.Where(item => item.ObjectType == etype).ToList();
            if(checkEntry.Count() > 0)
            {
                foreach (TKDIMTConnectEntry entry in checkEntry)
                {
                    if (entry.ObjectNumber == _oldobject)
                    {
                        // The pre-increment gives each matched entry the next new number, so a new
                        // value of 5 gives 2006 to the first match and 2007 to the second.
                        entry.ObjectNumber = (ushort)++_newobject;
                        continue;
                    }
                    // Every other entry shifts by the operator, which is 0 for 2Select and 1 for
                    // 3Select.
                    entry.ObjectNumber = (ushort)(entry.ObjectNumber + _operator);
                }
            }
        }

        public void eraseConnectEntry(InputElement _eraseobject)
        {
            List<ConnectEntry> list = new List<ConnectEntry>();


            list = m_globalviewitem.WELVIREL4000ConnectEntryList.ToList();
            for (int i=0;i<list.Count();++i)
            {
                for (int j=0;j<list[i].ToList().Count();++j)
                {
                    if(list[i].ToList()[j] == _eraseobject.Input)
                    {
                        // An entry holding exactly two elements is removed as a whole.
                        if(list[i].ToList().Count() == 2)//리스트개체가 2개라면 해당 ConnectEntry 삭제
                        {
                            m_globalviewitem.WELVIREL4000ConnectEntryList.Remove(list[i]);
                        }
                        else//리스트개체가 2개보다 많다면 다음 스텝이 리스트개체 스텝에서 현재 스텝 개체만 삭제
                        {
                            list[i].Inputs.Remove(_eraseobject.Input);
                        }
                    }
                }

            }
        }
    }
}
