using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
   
    /// <summary>
    /// 表示从XSD Schema中解析出得的一个节点
    /// 可能是一个XML元素（xsd:element）或者一个属性（xsd:attribute）
    /// </summary>
    public class XsdNode
    {
        /// <summary>
        /// 节点标识
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 节点类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 节点在文档中的路径
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 是否必填
        /// </summary>
        public bool IsRequired { get; set; }

        /// <summary>
        /// 最小出现次数
        /// </summary>
        public decimal MinOccurs { get; set; }

        /// <summary>
        /// 最大出现次数（可以是数字或"unbounded"）
        /// </summary>
        public string MaxOccurs { get; set; }

        /// <summary>
        /// 文档说明（字符串）
        /// </summary>
        public string Documentation { get; set; }

        /// <summary>
        /// 是否是属性
        /// </summary>
        public bool IsAttribute { get; set; }

        /// <summary>
        /// 长度限制
        /// </summary>
        public int? Length { get; set; }

        /// <summary>
        /// 正则表达式模式
        /// </summary>
        public string Pattern { get; set; }

        /// <summary>
        /// 小数位数
        /// </summary>
        public int? FractionDigits { get; set; }

        /// <summary>
        /// 总位数
        /// </summary>
        public int? TotalDigits { get; set; }

        /// <summary>
        /// 基础类型
        /// </summary>
        public string BaseType { get; set; }

        /// <summary>
        /// 父节点
        /// </summary>
        public XsdNode Parent { get; set; }

        /// <summary>
        /// 文档说明值列表
        /// </summary>
        public List<string> DocumentationValues { get; set; }

        /// <summary>
        /// 文档说明映射关系列表
        /// </summary>
        public List<DocMapping> DocMappings { get; set; }

        /// <summary>
        /// 子节点列表
        /// </summary>
        public List<XsdNode> Children { get; set; } = new List<XsdNode>();


        /// <summary>
        /// 判断节点是否为集合（maxOccurs大于1或为unbounded）
        /// </summary>
        public bool IsCollection
        {
            get
            {
                if (string.IsNullOrEmpty(MaxOccurs)) return false;
                return MaxOccurs == "unbounded" || MaxOccurs != "1";
            }
        }

        /// <summary>
        /// 是否属于 xsd:choice 的可选成员
        /// </summary>
        public bool IsChoiceMember { get; set; }

        /// <summary>
        /// 所属选择组的标识（同一组内共享唯一标识）
        /// </summary>
        public string ChoiceGroupId { get; set; }
    }
}
