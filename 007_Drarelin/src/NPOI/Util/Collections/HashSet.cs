/*
 * A set of objects kept as the keys of a Hashtable whose values are all null. Adding a member that
 * is already present just overwrites its entry, so duplicates are ignored. Enumeration and CopyTo
 * both go over the keys, in whatever order the Hashtable keeps them.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace NPOI.Util.Collections
{
	public class HashSet : ISet
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		public HashSet()
		{
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public HashSet(ISet s)
		{
			foreach (Object o in s)
			{
				Add(o);
			}
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(Object o)
		{
			// The indexer is used instead of Hashtable.Add, which throws on an existing key; a
			// null key still throws.
			hash[o] = null;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Contains(Object o)
		{
			return hash.ContainsKey(o);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(Array array, int index)
		{
			hash.Keys.CopyTo(array, index);
		}

		public int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {return hash.Count;}
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerator GetEnumerator()
		{
			return hash.Keys.GetEnumerator();
		}

		public bool IsSynchronized
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {return hash.IsSynchronized;}
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Remove(Object o)
		{
			// Removing an object that is not in the set does nothing.
			hash.Remove(o);
		}

		public Object SyncRoot {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return hash.SyncRoot;}
		}

		/// <summary>
		/// Initialized at its declaration so the table exists before the copying constructor's body
		/// calls Add.
		/// </summary>
		private readonly Hashtable hash = new Hashtable();
	}
 }
