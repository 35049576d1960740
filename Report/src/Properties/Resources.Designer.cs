namespace Report.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Report.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap AcceptProposal
        {
            get
            {
                object obj = ResourceManager.GetObject("AcceptProposal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap AddCard
        {
            get
            {
                object obj = ResourceManager.GetObject("AddCard", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap AddOrRemoveAttendees
        {
            get
            {
                object obj = ResourceManager.GetObject("AddOrRemoveAttendees", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap changecard
        {
            get
            {
                object obj = ResourceManager.GetObject("changecard", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap dinwei
        {
            get
            {
                object obj = ResourceManager.GetObject("dinwei", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap duka
        {
            get
            {
                object obj = ResourceManager.GetObject("duka", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap EditQuery
        {
            get
            {
                object obj = ResourceManager.GetObject("EditQuery", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap FillRight
        {
            get
            {
                object obj = ResourceManager.GetObject("FillRight", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap FormFieldClear
        {
            get
            {
                object obj = ResourceManager.GetObject("FormFieldClear", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap FormFieldProperties
        {
            get
            {
                object obj = ResourceManager.GetObject("FormFieldProperties", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GroupAdminister
        {
            get
            {
                object obj = ResourceManager.GetObject("GroupAdminister", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GroupChanges
        {
            get
            {
                object obj = ResourceManager.GetObject("GroupChanges", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap guashi
        {
            get
            {
                object obj = ResourceManager.GetObject("guashi", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap InkFeltTipPen
        {
            get
            {
                object obj = ResourceManager.GetObject("InkFeltTipPen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap jiegua
        {
            get
            {
                object obj = ResourceManager.GetObject("jiegua", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap jiezhang
        {
            get
            {
                object obj = ResourceManager.GetObject("jiezhang", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap key
        {
            get
            {
                object obj = ResourceManager.GetObject("key", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap New
        {
            get
            {
                object obj = ResourceManager.GetObject("New", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Office8
        {
            get
            {
                object obj = ResourceManager.GetObject("Office8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap OK
        {
            get
            {
                object obj = ResourceManager.GetObject("OK", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap plzj
        {
            get
            {
                object obj = ResourceManager.GetObject("plzj", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PrintDialogAccess
        {
            get
            {
                object obj = ResourceManager.GetObject("PrintDialogAccess", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap qzkey
        {
            get
            {
                object obj = ResourceManager.GetObject("qzkey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ReadOnly
        {
            get
            {
                object obj = ResourceManager.GetObject("ReadOnly", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ReviewDeleteAllMarkupInPresentation
        {
            get
            {
                object obj = ResourceManager.GetObject("ReviewDeleteAllMarkupInPresentation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SaveAndClose
        {
            get
            {
                object obj = ResourceManager.GetObject("SaveAndClose", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SaveAndNew
        {
            get
            {
                object obj = ResourceManager.GetObject("SaveAndNew", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SearchLibraries
        {
            get
            {
                object obj = ResourceManager.GetObject("SearchLibraries", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SelectMenuExcel
        {
            get
            {
                object obj = ResourceManager.GetObject("SelectMenuExcel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap tuika
        {
            get
            {
                object obj = ResourceManager.GetObject("tuika", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap zengsong
        {
            get
            {
                object obj = ResourceManager.GetObject("zengsong", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ZoomDialog
        {
            get
            {
                object obj = ResourceManager.GetObject("ZoomDialog", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ZoomFitToWindow
        {
            get
            {
                object obj = ResourceManager.GetObject("ZoomFitToWindow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ZoomIn
        {
            get
            {
                object obj = ResourceManager.GetObject("ZoomIn", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ZoomOut
        {
            get
            {
                object obj = ResourceManager.GetObject("ZoomOut", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ZoomToSelection
        {
            get
            {
                object obj = ResourceManager.GetObject("ZoomToSelection", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
