using System.Collections.Generic;
using System.Linq;

namespace System4000
{
    /// <summary>
    /// Knoten eines Baums (z. B. der Ansichten der GlobalView): trägt seine Daten, kennt Eltern und Kinder.
    /// </summary>
    public class Node<T>
    {
        private Node<T> parent;

        private readonly List<Node<T>> children = new List<Node<T>>();

        public Node(T _data)
        {
            Data = _data;
        }

        public T Data { get; set; }

        public bool IsRoot
        {
            get { return parent == null; }
        }

        public Node<T> Root
        {
            get { return Document(); }
        }

        public IReadOnlyList<Node<T>> Children
        {
            get { return children; }
        }

        /// <summary>
        /// Dieser Knoten und alle darunter
        /// </summary>
        public IEnumerable<Node<T>> NodeList
        {
            get { return new[] { this }.Concat(Descendants()); }
        }

        public Node<T> GetParent()
        {
            return parent;
        }

        /// <summary>
        /// Wurzel des Baums, in dem der Knoten hängt
        /// </summary>
        public Node<T> Document()
        {
            Node<T> node = this;
            while (node.parent != null)
                node = node.parent;
            return node;
        }

        /// <summary>
        /// Alle Knoten unterhalb dieses Knotens, in Tiefensuche
        /// </summary>
        public IEnumerable<Node<T>> Descendants()
        {
            foreach (Node<T> child in children)
            {
                yield return child;
                foreach (Node<T> descendant in child.Descendants())
                    yield return descendant;
            }
        }

        /// <summary>
        /// Hängt einen neuen Knoten mit den Daten an der Stelle _index unter diesem Knoten ein
        /// </summary>
        public Node<T> AddChild(T _data, int _index)
        {
            Node<T> child = new Node<T>(_data) { parent = this };
            children.Insert(_index, child);
            return child;
        }

        /// <summary>
        /// Löst den Knoten samt seinen Kindern aus dem Baum
        /// </summary>
        public void Remove()
        {
            if (parent == null)
                return;
            parent.children.Remove(this);
            parent = null;
        }

        /// <summary>
        /// Tiefe im Baum; die Wurzel hat 0
        /// </summary>
        public int GetNodeLevel()
        {
            int level = 0;
            for (Node<T> node = parent; node != null; node = node.parent)
                level++;
            return level;
        }
    }
}
