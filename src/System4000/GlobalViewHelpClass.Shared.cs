using System;
using System.Collections.Generic;
using System.Linq;

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Das zur Zeit angeschlossene Gerät (Devices.ConnectedDevice); null, solange keines gemeldet wurde.
        /// </summary>
        public Connected_Device_Info m_Connected_Device_Info
        {
            get { return Devices.ConnectedDevice.Instance.ActConnectedDevice; }
        }

        /// <summary>
        /// Die eine Instanz (GetInstance)
        /// </summary>
        public static GlobalViewHelpClass Instance
        {
            get { return GetInstance(); }
        }

        /// <summary>
        /// Die Elemente und Verbindungen der GlobalView
        /// </summary>
        public System.Windows.Controls.UIElementCollection Items
        {
            get { return GlobalView.GetInstance().Children; }
        }

        /// <summary>
        /// Das erste ausgewählte Element der GlobalView; null, wenn keines ausgewählt ist.
        /// </summary>
        public GlobalViewItem SelectedItem
        {
            get
            {
                GlobalView globalView = GlobalView.GetInstance();
                return globalView == null ? null : GlobalView.GetSelectedItems(globalView, false).FirstOrDefault();
            }
        }

        /// <summary>
        /// Sucht den Weg zum Gerät: hängt es (über Verbindungen rückwärts) hinter einem SEP (Element
        /// oder Knoten), wird jeder Auftrag über dieses SEP geroutet (IsActive, TargetItem); sonst
        /// geht er direkt an das Gerät.
        /// </summary>
        public static RoutingInfo GetRoutingInfo(GlobalViewItem _globalViewItem)
        {
            RoutingInfo routingInfo = new RoutingInfo();
            GlobalView globalView = GlobalView.GetInstance();
            if (globalView == null || _globalViewItem == null)
                return routingInfo;

            List<GlobalViewItem> visited = new List<GlobalViewItem> { _globalViewItem };
            List<GlobalViewItem> current = new List<GlobalViewItem> { _globalViewItem };
            while (current.Any())
            {
                List<GlobalViewItem> predecessors = current
                    .SelectMany(item => item.LinkerList)
                    .SelectMany(linker => linker.GetAllLinks().Where(link => link.End == linker))
                    .Select(link => globalView.GetGlobalViewItemFormLinker(link.Begin))
                    .Where(item => item != null && !visited.Contains(item))
                    .Distinct()
                    .ToList();
                GlobalViewItem router = predecessors.FirstOrDefault(item => item.TypeIDExtern == GlobalViewItem.ElementType.SEP || item.KnotenTyp == GlobalViewItem.KnotenTypEnum.SEP);
                if (router != null)
                {
                    routingInfo.IsActive = true;
                    routingInfo.TargetItem = router;
                    return routingInfo;
                }
                visited.AddRange(predecessors);
                current = predecessors;
            }
            return routingInfo;
        }

        /// <summary>
        /// Der Weg des ersten ausgewählten Gerätes; null, wenn es direkt angesprochen wird.
        /// </summary>
        public static RoutingInfo FindFirstSelectedRouting(GlobalViewItem _globalViewItem)
        {
            RoutingInfo routingInfo = GetRoutingInfo(_globalViewItem);
            return routingInfo.IsActive ? routingInfo : null;
        }

        /// <summary>
        /// Die äußerste Gruppe, zu der das Element gehört (über GroupID); das Element selbst, wenn es in keiner Gruppe steht.
        /// </summary>
        public static IGroup GetBaseGroup(IGroup _element)
        {
            GlobalView globalView = GlobalView.GetInstance();
            IGroup baseGroup = _element;
            while (globalView != null && baseGroup.GroupID != Guid.Empty)
            {
                IGroup parent = globalView.Children.OfType<IGroup>().FirstOrDefault(item => item.ID == baseGroup.GroupID);
                if (parent == null || parent == _element)
                    break;
                baseGroup = parent;
            }
            return baseGroup;
        }

        /// <summary>
        /// Das Element und alle Elemente, die (auch über Untergruppen) zu ihm als Gruppe gehören.
        /// </summary>
        public static List<GlobalViewItem> Childs_of_Group(IGroup _group)
        {
            List<GlobalViewItem> result = new List<GlobalViewItem>();
            if (_group is GlobalViewItem groupItem)
                result.Add(groupItem);
            GlobalView globalView = GlobalView.GetInstance();
            if (globalView == null)
                return result;
            for (int i = 0; i < result.Count; i++)
            {
                Guid id = result[i].ID;
                result.AddRange(globalView.Children.OfType<GlobalViewItem>().Where(item => item.GroupID == id && !result.Contains(item)).ToList());
            }
            return result;
        }
    }
}
