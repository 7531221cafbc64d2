using System.Collections.Generic;
using System.Xml.Serialization;

namespace SetupPagesLib
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Packages
    {

        private List<PackagesDetails> packageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MsiPackage")]
        public List<PackagesDetails> MsiPackage
        {
            get
            {
                return this.packageField;
            }
            set
            {
                this.packageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class PackagesDetails
    {

        private string Name;

        private string sourceField;

        private string installUiOptionsField;

        private string param;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Id")]
        public string Id
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("SourcePath")]
        public string SourcePath
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("InstallUIOptions")]
        public string InstallUIOptions
        {
            get
            {
                return this.installUiOptionsField;
            }
            set
            {
                this.installUiOptionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Parameters")]
        public string Parameters
        {
            get
            {
                return this.param;
            }
            set
            {
                this.param = value;
            }
        }
    }
}
