namespace NationalInstruments.RFmx.BTMX.Internal
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resource {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resource() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NationalInstruments.RFmx.BTMX.Internal.Resource", typeof(Resource).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		internal static string xArgumentNull {
			get {
				return ResourceManager.GetString("xArgumentNull", resourceCulture);
			}
		}
		
		internal static string xArraySizeMismatch {
			get {
				return ResourceManager.GetString("xArraySizeMismatch", resourceCulture);
			}
		}
		
		internal static string xEmptySignalName {
			get {
				return ResourceManager.GetString("xEmptySignalName", resourceCulture);
			}
		}
		
		internal static string xErrorCode {
			get {
				return ResourceManager.GetString("xErrorCode", resourceCulture);
			}
		}

        internal static string xExceptionMessagePrefix
        {
            get
            {
                return ResourceManager.GetString("xExceptionMessagePrefix", resourceCulture);
            }
        }

        internal static string xInvalidArgument {
			get {
				return ResourceManager.GetString("xInvalidArgument", resourceCulture);
			}
		}
		
		internal static string xInvalidSelectorString {
			get {
				return ResourceManager.GetString("xInvalidSelectorString", resourceCulture);
			}
		}
		
		internal static string xObjectDisposed {
			get {
				return ResourceManager.GetString("xObjectDisposed", resourceCulture);
			}
		}

	}
}
