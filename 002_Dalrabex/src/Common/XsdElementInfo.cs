using System.Collections.Generic;

namespace Dalrabex.Common
{
    public class XsdElementInfo
    {
        public string Name { get; set; }      // XML標籤名稱
        public string Path { get; set; }      // 完整路徑 (在此模型中略作演示)
        public bool IsAttribute { get; set; } // 是否為屬性 (如 transaction_type)
        public bool IsList { get; set; }      // maxOccurs="unbounded"
        public string XsdId { get; set; }     // 對應 XSD 中的 id 屬性
        public string Description { get; set; } // xs:documentation 的內容
        public string DataTypeName { get; set; } // 例如 DateTime, Int32 或 自定義類型名
        public List<XsdElementInfo> Children { get; set; } = new List<XsdElementInfo>(); // 子元素集合
    }
}
