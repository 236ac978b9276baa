/*
 * Holds the node list of a message filter and builds its summary text on ToString. Checked nodes
 * are joined with commas; with none checked, the translated show-all text appears. Each ToString
 * call also sets the adapter's current node filter, to an empty dictionary when any node is
 * checked and to null when none is.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace System4000.Converter
{
    public class ObservableNodeList : ObservableCollection<Node>
    {
        private readonly MessageFilterAdapter adapter;

        public ObservableNodeList(MessageFilterAdapter _adapter)
        {
            this.adapter = _adapter;
        }

        public override string ToString()
        {
            StringBuilder retValue = new StringBuilder();

            if (this.Any(nd => nd.IsChecked == true))
            {
                foreach (Node c in this.Where(n => n.IsChecked == true))
                {
                    retValue.Append(c.ToString());
                    retValue.Append(',');
                }

                adapter.SetCurrentNodeFilter(new Dictionary<string, Result>());
            }
            else
            {
                retValue.Append(Translate.Value("Resources.All", "[Show all nodes]"));
                adapter.SetCurrentNodeFilter(null);
            }

            string val = retValue.ToString();

            // Remove last komma
            return val.TrimEnd(new char[] { ',' });
        }
    }
}
