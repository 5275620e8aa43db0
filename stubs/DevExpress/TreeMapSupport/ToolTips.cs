// Stand-in for the DevExpress.Utils tooltip members the XtraTreeMap library uses: the shared
// default controller and its client controls. A client is asked for its tooltip under the mouse,
// which a System.Windows.Forms.ToolTip shows. The other ToolTipController members (used by 001)
// are in the other part of this partial class.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
	public interface IToolTipControlClient {
		bool ShowToolTips { get; }
		ToolTipControlInfo GetObjectInfo(Point point);
	}
	public class ToolTipControlInfo {
		public ToolTipControlInfo(object obj, string text) {
			Object = obj;
			Text = text;
		}
		public object Object { get; private set; }
		public string Text { get; private set; }
	}
	public partial class ToolTipController : Component {
		static ToolTipController defaultController;
		ToolTip clientToolTip;
		object shownObject;
		// The 001 part declares the (IContainer) constructor the Designer calls.
		public ToolTipController() { }
		public static ToolTipController DefaultController {
			get {
				if(defaultController == null)
					defaultController = new ToolTipController();
				return defaultController;
			}
		}
		public void AddClientControl(Control control) {
			control.MouseMove += OnClientMouseMove;
			control.MouseLeave += OnClientMouseLeave;
		}
		public void RemoveClientControl(Control control) {
			control.MouseMove -= OnClientMouseMove;
			control.MouseLeave -= OnClientMouseLeave;
		}
		void OnClientMouseMove(object sender, MouseEventArgs e) {
			Control control = (Control)sender;
			IToolTipControlClient client = control as IToolTipControlClient;
			ToolTipControlInfo info = client != null && client.ShowToolTips ? client.GetObjectInfo(e.Location) : null;
			if(info == null || control.TopLevelControl == null) {
				OnClientMouseLeave(sender, e);
				return;
			}
			if(info.Object == shownObject) return;
			shownObject = info.Object;
			if(clientToolTip == null) clientToolTip = new ToolTip();
			clientToolTip.Show(info.Text, control, e.X + 12, e.Y + 16);
		}
		void OnClientMouseLeave(object sender, System.EventArgs e) {
			shownObject = null;
			if(clientToolTip != null) clientToolTip.Hide((Control)sender);
		}
	}
}
