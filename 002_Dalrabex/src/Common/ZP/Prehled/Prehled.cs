#if false // starší kopie výčtů z bloku níže, mimo build
namespace Dalrabex.Common.ZP.Prehled {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum vyrovnaniPreplatkuTypZpusobVraceniPreplatku {
        
        /// <remarks/>
        preplatekNevracet,
        
        /// <remarks/>
        preplatekZpusobK,
        
        /// <remarks/>
        preplatekZpusobS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum vyseZalohyTypTypZalohy {
        
        /// <remarks/>
        zalohaMinimalni,
        
        /// <remarks/>
        zalohaVypoctena,
        
        /// <remarks/>
        zalohaNulova,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum zpusobPodaniDPTyp {
        
        /// <remarks/>
        priznaniDPFO,
        
        /// <remarks/>
        danovyPoradce,
        
        /// <remarks/>
        elektronicky,
        
        /// <remarks/>
        nepovinnostPriznaniDPFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("odkladFO ")]
        odkladFO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum prehledTyp {
        
        /// <remarks/>
        radny,
        
        /// <remarks/>
        opravny,
    }
}
#endif

namespace Dalrabex.Common.ZP.Prehled {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum vyrovnaniPreplatkuTypZpusobVraceniPreplatku {
        
        /// <remarks/>
        preplatekNevracet,
        
        /// <remarks/>
        preplatekZpusobK,
        
        /// <remarks/>
        preplatekZpusobS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum prehledTyp {
        
        /// <remarks/>
        radny,
        
        /// <remarks/>
        opravny,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum vyseZalohyTypTypZalohy {
        
        /// <remarks/>
        zalohaMinimalni,
        
        /// <remarks/>
        zalohaVypoctena,
        
        /// <remarks/>
        zalohaNulova,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum zpusobPodaniDPTyp {
        
        /// <remarks/>
        priznaniDPFO,
        
        /// <remarks/>
        danovyPoradce,
        
        /// <remarks/>
        elektronicky,
        
        /// <remarks/>
        nepovinnostPriznaniDPFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("odkladFO ")]
        odkladFO,
    }
    
}

namespace Dalrabex.Common.ZP {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public enum kodZdravotniPojistovnyTyp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("111")]
        Item111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("201")]
        Item201,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("205")]
        Item205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("207")]
        Item207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("209")]
        Item209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("211")]
        Item211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("213")]
        Item213,
    }
}
