/*
 * Adds custom binary serialization to Row. GetObjectData writes each setting under a Keyword name,
 * storing null when the value equals the row's default. The deserialization constructor overwrites
 * a field only when its entry is non-null, so field initializers supply the defaults. Cells wait
 * in a temporary list and join the row in OnDeserialization, which the formatter calls once the
 * whole object graph, including the cells, has been deserialized.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Drarelin.Library;

namespace Drarelin.Serializable
{
    /// <summary>
    /// 表示报表表格中的行。
    /// </summary>
    [Serializable]
    public class RowSerializable : Row, ISerializable, IDeserializationCallback
    {
        /// <summary>
        /// Holds the deserialized cells between the constructor and OnDeserialization;
        /// NonSerialized keeps it out of the stream.
        /// </summary>
        [NonSerialized]
        private ArrayList alCell;

        #region 构造函数
        /// <summary>
        /// 初始化 RowSerializable。
        /// </summary>
        public RowSerializable()
        {

        }

        /// <summary>
        /// 从序列化的信息中初始化。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">流的源和目标的上下文信息。</param>
        protected RowSerializable(SerializationInfo info, StreamingContext context)
        {
            object v = null;

            // Visible is restored through its field, so no relayout runs during deserialization.
            v = info.GetValue(Keyword.Visible, typeof(object)); 
            if (v != null)
            {
                VisibleFlag = (bool)v;
            }

            v = info.GetValue(Keyword.Resizable, typeof(object));
            if (v != null)
            {
                Resizable = (bool)v;
            }

            v = info.GetValue(Keyword.Height, typeof(object));
            if (v != null)
            {
                height = (int)v;
            }

            // Cells are only held here, because the cell objects may not be complete while this
            // constructor runs.
            alCell = (ArrayList)info.GetValue(Keyword.Cells, typeof(ArrayList));

            // A null kind means Detail, matching GetObjectData, which stores null for Detail.
            v = info.GetValue(Keyword.Kind, typeof(object));
            if (v != null)
            {
                BandKind = (Band)v;
            }

            // GroupName is stored under the Keyword.Hyperlink entry. If that entry is missing,
            // GetValue throws and the catch leaves GroupName null.
            try
            {
                v = info.GetValue(Keyword.Hyperlink, typeof(object));
                if (v != null)
                {
                    this.GroupName = (string)v;
                }
            }
            catch
            {

            }
        }
        #endregion

        #region 方法

        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        /// <summary>
        /// 获取序列化对象数据。
        /// </summary>
        /// <param name="info">序列化对象信息。</param>
        /// <param name="context">流的源和目标的上下文信息。</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The default true is stored as null; only false is written explicitly.
            if (Visible)
            {
                info.AddValue(Keyword.Visible, null);
            }
            else
            {
                info.AddValue(Keyword.Visible,  Visible);
            }


            if (Resizable)
            {
                info.AddValue(Keyword.Resizable, null);
            }
            else
            {
                info.AddValue(Keyword.Resizable,  Resizable);
            }
            

            // The value saved is the field, so a hidden or collapsed row keeps its stored
            // height.
            if (height == 32)
            {
                info.AddValue(Keyword.Height, null);
            }
            else
            {
                info.AddValue(Keyword.Height,  height);
            }


            // The cells are written as a new ArrayList built from the current collection.
            info.AddValue(Keyword.Cells,  new ArrayList(Cells));

            if (Band == Band.Detail)
            {
                info.AddValue(Keyword.Kind, null);
            }
            else
            {
                info.AddValue(Keyword.Kind, this.Band);
            }

            if (string.IsNullOrEmpty(GroupName))
            {
                info.AddValue(Keyword.Hyperlink, null);
            }
            else
            {
                info.AddValue(Keyword.Hyperlink, GroupName);
            }
        }

        /// <summary>
        /// 在序列化对象完成后调用。
        /// </summary>
        /// <param name="sender">事件源。</param>
        public void OnDeserialization(object sender)
        {
            // 单元格信息
            foreach (Cell cell in alCell)
            {
                // Cells join the row in stored order; the temporary list is then cleared and
                // released.
                Cells.Add(cell);
            }
            alCell.Clear();
            alCell = null;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 将行的信息转换为字符串，仅仅用于调试消息等。
        /// </summary>
        /// <returns>字符串。</returns>
        public override string ToString()
        {
            // Unlike Row.ToString, tag values are not listed.
            return "类型: " + this.Band.ToString() + "; 位置:(" +
                this.Top.ToString() + ", " + this.Height.ToString() + "); 统计值:";
        }
        #endregion
    }

}
