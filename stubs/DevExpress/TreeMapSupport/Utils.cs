// Stand-in for the small DevExpress.Utils members the XtraTreeMap library uses: the appearance
// default font, argument guard, toolbox attributes, design-time converter, version suffix.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress {
	public static class AssemblyInfo {
		public const string VSuffix = ".v16.1";
	}
}
namespace DevExpress.Utils {
	public partial class AppearanceObject {
		public static readonly Font DefaultFont = SystemFonts.DefaultFont;
	}
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if(value == null) throw new ArgumentNullException(name);
		}
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class ToolboxTabNameAttribute : Attribute {
		public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
		public string TabName { get; private set; }
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class DXToolboxItemAttribute : Attribute {
		public DXToolboxItemAttribute(bool show) { Show = show; }
		public bool Show { get; private set; }
	}
}
namespace DevExpress.Utils.Design {
	// Shows a collection property as "(Collection)" in a property grid.
	public class CollectionTypeConverter : TypeConverter {
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string)) return "(Collection)";
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
