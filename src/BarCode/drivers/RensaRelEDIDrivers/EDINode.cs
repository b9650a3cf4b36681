/*
 * A generic tree node for a parsed EDI message. Each node holds a data value, a tag, a list of
 * element strings and a list of child nodes. It also carries display settings for hiding, extended
 * editing and a colour that starts as black. The constructor creates both lists empty, so a new
 * node can be walked or converted without null checks; replacing them through the setters skips
 * that guarantee.
 */
using System.Collections.Generic;

namespace BarCode.drivers.RensaRelEDIDrivers
{
    public class EDINode<T>
    {
        T data; //数据域用来保存该结点的数据
        List<string> elements; //类型
        List<EDINode<T>> childs; //类型,用来保存该结点的孩子结点

        T tag;
        bool isHide; //是否隐藏
        bool isExtend; //是否填充版本化编辑
        System.Drawing.Color colors = System.Drawing.Color.Black;

        /// <summary>
        /// Childs and Elements start empty; Data and Tag keep the default value of T.
        /// </summary>
        public EDINode()
        {
            this.childs = new List<EDINode<T>>();
            this.elements = new List<string>();
        }

        public T Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
        public T Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }
        public List<EDINode<T>> Childs
        {
            get
            {
                return this.childs;
            }
            set
            {
                this.childs = value;
            }
        }

        public List<string> Elements
        {
            get
            {
                return this.elements;
            }
            set
            {
                this.elements = value;
            }
        }

        public bool IsHide { get { return isHide; } set { isHide = value; } }
        public bool IsExtend { get { return isExtend; } set { isExtend = value; } }
        public System.Drawing.Color Colors { get { return colors; } set { colors = value; } }
    }

}
