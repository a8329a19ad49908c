namespace WELTELIO.ChinaUnicomInventory.UI.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(Resources.resourceMan, null))
                {
                    ResourceManager resourceManager = new ResourceManager("WELTELIO.ChinaUnicomInventory.UI.Properties.Resources", typeof(Resources).Assembly);
                    Resources.resourceMan = resourceManager;
                }
                return Resources.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return Resources.resourceCulture;
            }
            set
            {
                Resources.resourceCulture = value;
            }
        }

        internal static Bitmap 优化
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("优化", Resources.resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap 导入
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("导入", Resources.resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap 导出
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("导出", Resources.resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap 系统设置
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("系统设置", Resources.resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap 续费
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("续费", Resources.resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Icon 联通小掌柜
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("联通小掌柜", Resources.resourceCulture);
                return (Icon)obj;
            }
        }

        internal static Bitmap 资费计划
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("资费计划", Resources.resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap 退出
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("退出", Resources.resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal Resources()
        {
        }
    }
}
