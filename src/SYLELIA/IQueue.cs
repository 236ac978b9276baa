namespace Sylelia
{
    public interface IQueue<T>
    {
        /// <summary>
        /// Adds an element at the tail; Get and Head both read from the head.
        /// </summary>
        void Put(T _element);

        /// <summary>
        /// return queue head and dequeue it.
        /// </summary>
        /// <returns>return queue head or if empty null.</returns>
        T Get();

        /// <summary>
        /// return queue head but don't change queue.
        /// </summary>
        /// <returns>return queue head or if empty null.</returns>
        T Head();

        /// <summary>
        /// Lets callers test for an empty queue without relying on Get or Head returning null.
        /// </summary>
        bool IsEmpty();

        void Clear();
    }
}
