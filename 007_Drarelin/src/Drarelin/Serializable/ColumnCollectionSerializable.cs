/*
 * Lets the column list go through .NET custom serialization. Writing stores all the columns as one
 * ArrayList under a single key. Reading keeps that list in a non-serialized field until the whole
 * object graph is rebuilt, and then the callback adds each column back through Add, so it passes
 * through the base InsertItem. No report is set on a deserialized collection, so that insert
 * rejects only null columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace Drarelin.Serializable
{
	/// <summary>
	/// 列的集合类。暴露的方法与 IList 接口相同。
	/// </summary>
	[Serializable]
	public class ColumnCollectionSerializable : ColumnCollection,ISerializable, IDeserializationCallback
	{
		[NonSerialized]
		private ArrayList _Columns;

		/// <summary>
		/// 初始化 ColumnCollectionSerializable 类的新实例。
		/// </summary>
		public ColumnCollectionSerializable()
		{ }

		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		protected ColumnCollectionSerializable(SerializationInfo info, StreamingContext context)
		{
			this._Columns = (ArrayList)info.GetValue("@Columns", typeof(ArrayList));
		}

		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("@Columns", new ArrayList(this));
		}

		/// <summary>
		/// 实现 IDeserializationCallback 接口，并在对整个对象图完成解除序列化以后，回调对象。
		/// </summary>
		/// <param name="sender">导致调用此方法的对象</param>
		public void OnDeserialization(object sender)
		{
			// The columns are added here and not in the constructor because the column objects may
			// not be fully filled in until the whole graph has been deserialized.
			for (int i = 0; i < this._Columns.Count; i++)
			{
				this.Add((Column)this._Columns[i]);
			}
			this._Columns.Clear();
			this._Columns = null;
		}
	}
}
