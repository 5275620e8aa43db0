/*
 * Wraps an inner tree map model in a Windows Forms control: most public properties read and write
 * straight through to the InnerTreeMap held in treeMap, and painting, mouse input, hit testing and
 * layout save and load are forwarded to it too. The control in turn acts as the inner map's
 * container, passing change notifications to the designer's component change service, triggering
 * repaints, reporting whether a skin is active and relaying selection changes to SelectionChanged.
 * Look-and-feel changes reach the inner map as a skin name. The control registers as a client of
 * either an assigned tooltip controller or the shared default one, switches registration when the
 * property changes, and falls back to the default when the assigned controller is disposed;
 * Dispose undoes this once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Collections;
using System.Security;
using System.Security.Permissions;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Utils.About;
using System.Xml.Serialization;
using DevExpress.XtraTreeMap.ToolboxIcons;
namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// The toolbox bitmap is found as a resource named TreeMapControl, located through the
	/// ToolboxIconsRoot type.
	/// </summary>
	[
	ToolboxTabName("DX.16.1: Data & Analytics"),
	Description("A control that visualizes data as TreeMap."),
	Docking(DockingBehavior.Ask),
	Designer("DevExpress.XtraTreeMap.Design.TreeMapControlDesigner,DevExpress.XtraTreeMap.v16.1.Design"),
	LicenseProvider(typeof(DXWinLicenseProvider)),
	ComVisible(true),
	DXToolboxItem(true),
	ToolboxBitmap(typeof(ToolboxIconsRoot), "TreeMapControl"),
	]
	public class TreeMapControl : Control, ITreeMapContainer, ISupportInitialize, ITreeMapEventsListener, IToolTipControlClient, ISupportLookAndFeel {
		/// <summary>
		/// Runs once, before the first instance or static member is used; when validation yields no
		/// DXLicense or a trial one, a static about screen is shown, and a non-trial license skips
		/// it.
		/// </summary>
		static TreeMapControl() {
			DXLicense license = LicenseManager.Validate(typeof(TreeMapControl), 0) as DXLicense;
			if(license == null || license.LicType == DXLicenseType.Trial) {
				AboutHelper.ShowStatic(new ProductInfo(ProductKind.DXperienceWin, new ProductStringInfoWin("The XtraTreeMap Suite")));
			}
		}
		/// <summary>
		/// Shows the about dialog on demand, independent of the license check in the static
		/// constructor.
		/// </summary>
		public static void About() {
			AboutHelper.Show(ProductKind.DXperienceWin, new ProductStringInfoWin("The XtraTreeMap Suite"));
		}
		/// <summary>
		/// Receives almost all property values and input forwarded by this control; created in the
		/// constructor and disposed in Dispose.
		/// </summary>
		InnerTreeMap treeMap;
		/// <summary>
		/// Set on the first disposing call so cleanup runs once; OnPaint and OnSizeChanged check it
		/// so they don't touch the disposed inner map.
		/// </summary>
		bool isDisposed;
		/// <summary>
		/// Null after Dispose, which is why IsSkinActive guards against null.
		/// </summary>
		UserLookAndFeel lookAndFeel;
		/// <summary>
		/// Null means the shared default controller is in effect; see ActualToolTipController.
		/// </summary>
		ToolTipController toolTipController;
		protected internal InnerTreeMap TreeMap {
			get { return treeMap; }
		}
		#region Properties
		/// <summary>
		/// The value lives in the inner map, not in the base control, so the base BackColor is
		/// neither read nor written.
		/// </summary>
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlBackColor")]
		public override Color BackColor {
			get { return treeMap.BackColor; }
			set { treeMap.BackColor = value; }
		}
		/// <summary>
		/// RefreshProperties.All makes the property grid re-read every property after the adapter
		/// is replaced.
		/// </summary>
		[Category("Data"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlDataAdapter"), RefreshProperties(RefreshProperties.All)]
		[Editor("DevExpress.XtraTreeMap.Design.DataAdapterPickerEditor,DevExpress.XtraTreeMap.v16.1.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ITreeMapDataAdapter DataAdapter {
			get { return treeMap.DataAdapter; }
			set { treeMap.DataAdapter = value; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlColorizer"), Editor("DevExpress.XtraTreeMap.Design.ColorizerPickerEditor,DevExpress.XtraTreeMap.v16.1.Design", typeof(System.Drawing.Design.UITypeEditor)),
		RefreshProperties(RefreshProperties.All), TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ITreeMapColorizer Colorizer {
			get { return treeMap.Colorizer; }
			set { treeMap.Colorizer = value; }
		}
		[Category("Layout"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLayoutAlgorithm"), Editor("DevExpress.XtraTreeMap.Design.LayoutAlgorithmPickerEditor,DevExpress.XtraTreeMap.v16.1.Design", typeof(System.Drawing.Design.UITypeEditor)),
		RefreshProperties(RefreshProperties.All), TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ITreeMapLayoutAlgorithm LayoutAlgorithm {
			get { return treeMap.LayoutAlgorithm; }
			set { treeMap.LayoutAlgorithm = value; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlBorderOptions"), TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public InsideRectangularBorder BorderOptions {
			get { return treeMap.BorderOptions; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLeafBorderVisible"), DefaultValue(true)]
		public bool LeafBorderVisible {
			get { return treeMap.LeafBorderVisible; }
			set { treeMap.LeafBorderVisible = value; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlGroupBorderVisible"), DefaultValue(true)]
		public bool GroupBorderVisible {
			get { return treeMap.GroupBorderVisible; }
			set { treeMap.GroupBorderVisible = value; }
		}
		/// <summary>
		/// The setter discards every value, so Text always returns the base value; it is also
		/// hidden from the property grid and code completion.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue("")]
		public override string Text {
			get { return base.Text; }
			set { }
		}
		/// <summary>
		/// Read-only; the object is created in the constructor, and its StyleChanged event pushes
		/// the active skin name into the inner map.
		/// </summary>
		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLookAndFeel")]
		public virtual UserLookAndFeel LookAndFeel {
			get { return lookAndFeel; } }
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLeafStyle"), TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeMapItemLeafStyle LeafStyle {
			get { return treeMap.LeafStyle; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlGroupStyle"), TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeMapItemGroupStyle GroupStyle {
			get { return treeMap.GroupStyle; }
		}
		[Category("Behavior"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlEnableHighlighting"), DefaultValue(true)]
		public bool EnableHighlighting {
			get { return treeMap.EnableHighlighting; }
			set { treeMap.EnableHighlighting = value; }
		}
		[Category("Behavior"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlSelectionMode"), DefaultValue(ElementSelectionMode.None)]
		public ElementSelectionMode SelectionMode {
			get { return treeMap.SelectionMode; }
			set { treeMap.SelectionMode = value; }
		}
		[Category("Behavior"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlShowToolTips"), DefaultValue(true)]
		public bool ShowToolTips {
			get { return treeMap.ShowToolTips; }
			set { treeMap.ShowToolTips = value; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlToolTipLeafPattern"), DefaultValue("{L}: {V}")]
		public string ToolTipLeafPattern {
			get { return treeMap.ToolTipLeafPattern; }
			set { treeMap.ToolTipLeafPattern = value; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlToolTipGroupPattern"), DefaultValue("{L}: {V}")]
		public string ToolTipGroupPattern {
			get { return treeMap.ToolTipGroupPattern; }
			set { treeMap.ToolTipGroupPattern = value; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLeafTextPattern"), DefaultValue("{L}")]
		public string LeafTextPattern {
			get { return treeMap.LeafTextPattern; }
			set { treeMap.LeafTextPattern = value; }
		}
		[Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlGroupHeaderTextPattern"), DefaultValue("{L}")]
		public string GroupHeaderTextPattern {
			get { return treeMap.GroupHeaderTextPattern; }
			set { treeMap.GroupHeaderTextPattern = value; }
		}
		[Category("Appearance"), DefaultValue(null), 
		DevExpressXtraTreeMapLocalizedDescription("TreeMapControlToolTipController")]
		public ToolTipController ToolTipController {
			get { return toolTipController; }
			set {
				// The default controller cannot be assigned explicitly; it is already in use
				// whenever the field is null, so assigning it is treated as assigning null.
				if(value == ToolTipController.DefaultController) value = null;
				// Identical values return early so the same controller isn't detached and
				// reattached. Otherwise the control leaves the controller now in effect and joins
				// the new one: assigning C while the field is null detaches from the default and
				// attaches to C, and assigning null later reverses that.
				if(toolTipController == value) return;
				UnsubscribeToolTipControllerEvents(ActualToolTipController);
				UnregisterToolTipClientControl(ActualToolTipController);
				toolTipController = value;
				RegisterToolTipClientControl(ActualToolTipController);
				SubscribeToolTipControllerEvents(ActualToolTipController);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DevExpressXtraTreeMapLocalizedDescription("TreeMapControlSelectedItems")]
		public IList SelectedItems {
			get { return treeMap.SelectedItems; }
		}
		/// <summary>
		/// Resolves the controller actually in effect: the field, or the shared default when the
		/// field is null.
		/// </summary>
		internal ToolTipController ActualToolTipController {
			get {
				if(toolTipController == null)
					return ToolTipController.DefaultController;
				return toolTipController;
			}
		}
		#endregion
		#region Events
		/// <summary>
		/// Backing delegate for SelectionChanged; null while nobody is subscribed.
		/// </summary>
		SelectionChangedEventHandler onSelectionChanged;
		public event SelectionChangedEventHandler SelectionChanged {
			add { onSelectionChanged += value; }
			remove { onSelectionChanged -= value; }
		}
		/// <summary>
		/// The inner map is created before the look-and-feel object because UpdateLookAndFeel reads
		/// LookAndFeel and writes into the inner map. The style flags make the control paint itself
		/// in OnPaint with double buffering and repaint fully on resize. The control joins the
		/// default tooltip controller directly, matching the null field, and sets the 300 by 300
		/// size last, once the inner map exists.
		/// </summary>
		public TreeMapControl() {
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
			treeMap = new InnerTreeMap(this);
			// Copies the initial Padding into the inner map; later changes arrive through
			// OnPaddingChanged, which passes true instead of false.
			treeMap.SetPadding(Padding, false);
			lookAndFeel = new ControlUserLookAndFeel(this);
			UpdateLookAndFeel();
			lookAndFeel.StyleChanged += OnLookAndFeelChanged;
			RegisterToolTipClientControl(ToolTipController.DefaultController);
			Width = 300;
			Height = 300;
		}
		/// <summary>
		/// GetService returns null when no site supplies the service, as at run time, and then
		/// nothing is reported.
		/// </summary>
		void ITreeMapContainer.Changing() {
			IComponentChangeService services1 = (IComponentChangeService)GetService(typeof(IComponentChangeService));
			if(services1 != null) 
				services1.OnComponentChanging(this, null);
		}
		/// <summary>
		/// Reports the change to the designer when the service exists; the repaint happens either
		/// way.
		/// </summary>
		void ITreeMapContainer.Changed() {
			IComponentChangeService services = (IComponentChangeService)GetService(typeof(IComponentChangeService));
			if(services != null)
				services.OnComponentChanged(this, null, null, null);
			Invalidate();
		}
		void ITreeMapContainer.Invalidate() {
			Invalidate();
		}
		/// <summary>
		/// False after Dispose, when lookAndFeel is null; otherwise true only for the Skin style.
		/// </summary>
		bool ITreeMapContainer.IsSkinActive {
			get { return LookAndFeel == null ? false : LookAndFeel.Style == LookAndFeelStyle.Skin; }
		}
		/// <summary>
		/// Returning this routes selection notifications back to this control, which raises
		/// SelectionChanged with itself as sender; with no subscribers the notification is dropped.
		/// </summary>
		ITreeMapEventsListener ITreeMapContainer.EventsListener {
			get { return this; }
		}
		bool ITreeMapContainer.DesignMode {
			get { return DesignMode; }
		}
		void ITreeMapEventsListener.OnSelectionChanged(SelectionChangedEventArgs e) {
			if(onSelectionChanged != null) {
				onSelectionChanged(this, e);
			}
		}
		/// <summary>
		/// Brackets a batch of property assignments, as designer-generated initialization code
		/// does; only the inner map tracks the batch.
		/// </summary>
		public void BeginInit() {
			treeMap.BeginInit();
		}
		/// <summary>
		/// Reapplies the current skin name before the inner map leaves initialization.
		/// </summary>
		public void EndInit() {
			UpdateLookAndFeel();
			treeMap.EndInit();
		}
		/// <summary>
		/// Tooltips never show in design mode, whatever ShowToolTips holds.
		/// </summary>
		bool IToolTipControlClient.ShowToolTips {
			get { return !DesignMode ? treeMap.ShowToolTips : false; }
		}
		/// <summary>
		/// The inner map decides what, if anything, lies at the point.
		/// </summary>
		ToolTipControlInfo IToolTipControlClient.GetObjectInfo(Point point) {
			return treeMap.GetToolTipControlInfo(point);
		}
		bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
		UserLookAndFeel ISupportLookAndFeel.LookAndFeel { get { return lookAndFeel; } }
		#endregion
		#region ShouldSerialize
		/// <summary>
		/// The WinForms designer finds these private ShouldSerialize and Reset methods by name, to
		/// decide what goes into generated code and what Reset does in the property grid; an
		/// adapter is written only while one is set.
		/// </summary>
		bool ShouldSerializeDataAdapter() {
			return DataAdapter != null;
		}
		bool ShouldSerializeColorizer() {
			return TreeMap.ShouldSerializeColorizer();
		}
		bool ShouldSerializeLayoutAlgorithm() {
			return TreeMap.ShouldSerializeLayoutAlgorithm();
		}
		bool ShouldSerializeLeafStyle() {
			return LeafStyle.ShouldSerialize();
		}
		bool ShouldSerializeGroupStyle() {
			return GroupStyle.ShouldSerialize();
		}
		/// <summary>
		/// BackColor is written only when it differs from the inner map's default.
		/// </summary>
		bool ShouldSerializeBackColor() {
			return BackColor != InnerTreeMap.DefaultBackColor;
		}
		#endregion
		#region Resets
		/// <summary>
		/// Restoring null matches ShouldSerializeDataAdapter returning false.
		/// </summary>
		void ResetDataAdapter() { DataAdapter = null; }
		void ResetColorizer() {
			TreeMap.ResetColorizer();
		}
		void ResetLayoutAlgorithm() {
			TreeMap.ResetLayoutAlgorithm();
		}
		void ResetBackColor() {
			BackColor = InnerTreeMap.DefaultBackColor;
		}
		#endregion
		#region Handlers
		void OnLookAndFeelChanged(object sender, EventArgs e) {
			UpdateLookAndFeel();
		}
		void UpdateLookAndFeel() {
			treeMap.HandleLookAndFeelChanged(LookAndFeel.ActiveSkinName);
		}
		/// <summary>
		/// These helpers take the controller explicitly so the setter and Dispose can pair each
		/// registration with its removal on the same controller.
		/// </summary>
		void RegisterToolTipClientControl(ToolTipController controller) {
			controller.AddClientControl(this);
		}
		void UnregisterToolTipClientControl(ToolTipController controller) {
			controller.RemoveClientControl(this);
		}
		void SubscribeToolTipControllerEvents(ToolTipController controller) {
			controller.Disposed += OnToolTipControllerDisposed;
		}
		void UnsubscribeToolTipControllerEvents(ToolTipController controller) {
			controller.Disposed -= OnToolTipControllerDisposed;
		}
		/// <summary>
		/// Assigning null detaches from the disposed controller and falls back to the default one.
		/// </summary>
		protected internal virtual void OnToolTipControllerDisposed(object sender, EventArgs e) {
			ToolTipController = null;
		}
		#endregion
		/// <summary>
		/// Cleanup runs once, on the first call with disposing true. Assigning null detaches any
		/// custom controller and attaches to the default one, so the next two calls then detach
		/// from the default; with no custom controller the setter returns early and those calls
		/// undo the constructor's registration. The look-and-feel handler is removed before that
		/// object is disposed, and the inner map is disposed last.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && !isDisposed) {
				isDisposed = true;
				ToolTipController = null;
				UnsubscribeToolTipControllerEvents(ToolTipController.DefaultController); 
				UnregisterToolTipClientControl(ToolTipController.DefaultController);
				if(lookAndFeel != null) {
					lookAndFeel.StyleChanged -= new EventHandler(OnLookAndFeelChanged);
					lookAndFeel.Dispose();
					lookAndFeel = null;
				}
				treeMap.Dispose();
			}
			base.Dispose(disposing);
		}
		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			if(!isDisposed)
				Invalidate();
		}
		/// <summary>
		/// The base handler runs first, so Padding already holds the new value the inner map
		/// receives.
		/// </summary>
		protected override void OnPaddingChanged(EventArgs e) {
			base.OnPaddingChanged(e);
			treeMap.SetPadding(Padding, true);
		}
		/// <summary>
		/// Draws over the whole control, from (0,0) to the current width and height, for example
		/// 300 by 300 for a new control; after disposal nothing is drawn, but the base still raises
		/// Paint.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			if(!isDisposed)
				treeMap.DrawContent(e.Graphics, new Rectangle(0, 0, Bounds.Width, Bounds.Height));
			base.OnPaint(e);
		}
		/// <summary>
		/// The inner map handles each mouse event before the base raises the public event, so user
		/// handlers see the inner map's state after it has processed the event.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e) {
			treeMap.OnMouseMove(e);
			base.OnMouseMove(e);
		}
		protected override void OnMouseClick(MouseEventArgs e) {
			treeMap.OnMouseClick(e);
			base.OnMouseClick(e);
		}
		protected override void OnMouseLeave(EventArgs e) {
			treeMap.OnMouseLeave(e);
			base.OnMouseLeave(e);
		}
		public TreeMapHitInfo CalcHitInfo(Point hitPoint) {
			return treeMap.CalcHitInfo(hitPoint);
		}
		#region Save and Load methods
		/// <summary>
		/// The caller owns the stream; only the inner map's layout is written.
		/// </summary>
		public void SaveToStream(Stream stream) {
			treeMap.SaveLayout(stream);
		}
		/// <summary>
		/// FileMode.Create overwrites an existing file; the using block closes it even when saving
		/// throws.
		/// </summary>
		public void SaveToFile(string path) {
			using(FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite)) {
				SaveToStream(fileStream);
			}
		}
		/// <summary>
		/// Needs a seekable stream, because it rewinds twice: once so the XML check reads from the
		/// start, and again because that check has consumed the stream before the inner map loads
		/// it. Content that isn't valid XML throws before LoadLayout is called.
		/// </summary>
		public void LoadFromStream(Stream stream) {
			stream.Seek(0, SeekOrigin.Begin);
			if(!XtraSerializingHelper.IsValidXml(stream))
				throw new Exception(); 
			stream.Seek(0, SeekOrigin.Begin);
			treeMap.LoadLayout(stream);
		}
		/// <summary>
		/// Opens read-only; a missing file throws from FileStream before any load.
		/// </summary>
		public void LoadFromFile(string path) {
			using(FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read)) {
				LoadFromStream(fileStream);
			}
		}
		#endregion
	}
}
