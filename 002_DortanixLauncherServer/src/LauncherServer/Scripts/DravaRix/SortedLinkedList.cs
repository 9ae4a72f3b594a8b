/*
 * Keeps a linked list in ascending order by sending every insertion through Add, which scans for
 * the position. The inherited insert methods are hidden by versions that throw, but only for calls
 * made through a SortedLinkedList reference; through a LinkedList<T> reference the base methods
 * still run.
 */
using System;
using System.Collections.Generic;

namespace DravaRix
{
    public class SortedLinkedList<T> : LinkedList<T>
    {
        /// <summary>
        /// Adds the item after every item that does not sort after it.
        /// </summary>
        public LinkedListNode<T> Add(T item)
        {
            var comparer = Comparer<T>.Default;
            var node = First;
            // Stops at the first node that sorts strictly after item, so equal items keep their
            // insertion order: adding 3 to 1,3,3,5 passes 1,3,3 and inserts before 5.
            while (node != null && comparer.Compare(node.Value, item) <= 0)
                node = node.Next;
            // Calls base explicitly because this class's AddLast and AddBefore throw; a null node,
            // as in an empty list, puts item last.
            return node == null ? base.AddLast(item) : base.AddBefore(node, item);
        }

        public new LinkedListNode<T> AddLast(T item)
        {
            throw new InvalidOperationException("AddLast() can not be used. Please use Add() instead");
        }

        public new void AddLast(LinkedListNode<T> item)
        {
            throw new InvalidOperationException("AddLast() can not be used. Please use Add() instead");
        }

        public new LinkedListNode<T> AddFirst(T item)
        {
            throw new InvalidOperationException("AddFirst() can not be used. Please use Add() instead");
        }

        public new void AddFirst(LinkedListNode<T> item)
        {
            throw new InvalidOperationException("AddFirst() can not be used. Please use Add() instead");
        }

        public new LinkedListNode<T> AddAfter(LinkedListNode<T> node, T value)
        {
            throw new InvalidOperationException("AddAfter() can not be used. Please use Add() instead");
        }

        public new void AddAfter(LinkedListNode<T> node, LinkedListNode<T> newNode)
        {
            throw new InvalidOperationException("AddAfter() can not be used. Please use Add() instead");
        }

        public new LinkedListNode<T> AddBefore(LinkedListNode<T> node, T value)
        {
            throw new InvalidOperationException("AddBefore() can not be used. Please use Add() instead");
        }

        public new void AddBefore(LinkedListNode<T> node, LinkedListNode<T> newNode)
        {
            throw new InvalidOperationException("AddBefore() can not be used. Please use Add() instead");
        }
    }
}
