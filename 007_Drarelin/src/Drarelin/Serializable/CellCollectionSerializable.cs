using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Drarelin.Serializable
{
    /// <summary>
    /// 单元格集合序列化类型
    /// 单元格集合类型是对列序列化(CellSerializable)类型的扩展。
    /// </summary>
    [Serializable]//分配序列化特性
    public class CellCollectionSerializable: CellCollection,ISerializable,IDeserializationCallback//实现序列化接口
    {
        #region 构造方法

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public CellCollectionSerializable()
        {
        }

        /// <summary>
        /// 构造方法
        /// 批量设置实例的状态：反序列化，从实例存储的数据存储器中读取数据，并为实例的状态赋值
        /// </summary>
        /// <param name="info">实例存储要存储的内存封装体</param>
        /// <param name="context">存储数据的数据位置</param>
        protected CellCollectionSerializable(SerializationInfo info, StreamingContext context)
        {
            // 设置的为 ArrayList
            deserializedCells = (ArrayList)info.GetValue(ReportGlobalConfigure.Configure.DicDispalyMember["Cells"], typeof(ArrayList));
        }
        #endregion


        #region 方法

        /// <summary>
        /// 存储对数据成员的存储方法
        /// </summary>
        /// <param name="info">存储内存封装快的API</param>
        /// <param name="context">存储提供的环境信息，保存数据存储器中的什么位置上</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]//方法将序列化格式化器方法的基础结构
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The cells are copied into an ArrayList so the formatter stores a plain list of cells
            // rather than the collection's own internal state.
            info.AddValue(ReportGlobalConfigure.Configure.DicDispalyMember["Cells"], new ArrayList(this));
        }

        /// <summary>
        /// 反序列化的成员函数
        /// 被标记了[System.NonSerialized]的实例成员将不会被执行序列化操作
        /// </summary>
        /// <param name="sender">实例的引用</param>
        [System.NonSerialized]
        private ArrayList deserializedCells;
        /// <summary>
        /// This runs only after the whole object graph has been deserialized, when the cells in the
        /// list are fully built; adding them inside the constructor could use cells that are not
        /// yet complete.
        /// </summary>
        public  void OnDeserialization(object sender)
        {
            //the ArrayList is ready to use, we just add the cells
            // 过程：依次将每一个单元格加入列集合中

            for (int i = 0; i < deserializedCells.Count; i++)
            {
                // Each item must be a Cell, or the cast throws; the cells go in one by one through
                // Add, in their stored order.
                Add((Cell)deserializedCells[i]);
            }
            // The temporary list is released once it has been used, so the collection keeps no
            // second reference to the cells.
            deserializedCells.Clear();
            deserializedCells = null;
        }
        #endregion
    }
}
