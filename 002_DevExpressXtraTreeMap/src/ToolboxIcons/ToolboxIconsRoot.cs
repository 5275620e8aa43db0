/*
 * Empty class whose type the tree map control's ToolboxBitmap attribute uses to locate toolbox
 * icon resources.
 */
namespace DevExpress.XtraTreeMap.ToolboxIcons {
	internal class ToolboxIconsRoot {
	}
}
