using System;
using System.Collections.Generic;

namespace DravaRix
{
    public class SortedLinkedList<T> : LinkedList<T>
    {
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
