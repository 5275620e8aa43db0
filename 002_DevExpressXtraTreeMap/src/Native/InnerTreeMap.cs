/*
 * Core of the tree map control. It holds appearance settings and, in the constructor, builds the
 * data, view, colorizer, hit-test, interaction and selection controllers that do the real work.
 * Mouse events, drawing, tooltips and layout persistence are routed to those controllers. Setters
 * that change what is drawn end in ProcessChanged with UpdateType.Appearence so the view repaints.
 * Loading a layout deserializes into a throwaway instance and copies it in through Assign. The
 * data adapter, colorizer and layout algorithm are created by type during deserialization and
 * handed back through AfterDeserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Skins;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;

namespace DevExpress.XtraTreeMap.Native {
	[DevExpress.Utils.Serializing.Helpers.SerializationContext(typeof(TreeMapSerializationContext))]
	public class InnerTreeMap : TreeMapElement, 
		ITreeMapStyleOwner, ISkinProvider, IAppearanceProvider,
		ISupportInitialize, 
		IHitTestableElementsContainer,
		ISupportSelectionContainer, IPatternHolder, IXtraSupportCreateContentPropertyValue, IXtraSupportAfterDeserialize
	{
		#region Constants
		const bool DefaultLeafBorderVisibility = true;
		const bool DefaultGroupBorderVisibility = true;
		internal const bool DefaultShowToolTips = true;
		/// <summary>
		/// Tooltip and text patterns are parsed by PatternParser against the data provider from
		/// IPatternHolder.GetDataProvider; CalculateToolTipText chooses between the leaf and group
		/// tooltip patterns.
		/// </summary>
		internal const string DefaultToolTipLeafPattern = "{L}: {V}";
		internal const string DefaultToolTipGroupPattern = "{L}: {V}";
		internal const string DefaultLeafTextPattern = "{L}";
		internal const string DefaultGroupHeaderTextPattern = "{L}";
		#endregion
		/// <summary>
		/// The host control, read for skin activity, the selection-changed listener and the
		/// Changing/Changed bracket around LoadLayout; it cannot be replaced after construction.
		/// </summary>
		readonly ITreeMapContainer container;
		InsideRectangularBorder borderOptions;
		/// <summary>
		/// Changed only through SetPadding and read by the view through
		/// IAppearanceProvider.Padding.
		/// </summary>
		Padding padding;
		TreeMapItemLeafStyle leafStyle;
		TreeMapItemGroupStyle groupStyle;
		bool leafBorderVisible = true;
		bool groupBorderVisible = true;
		bool showToolTips = true;
		string toolTipPattern = DefaultToolTipLeafPattern;
		string toolTipGroupPattern = DefaultToolTipGroupPattern;
		string leafTextPattern = DefaultLeafTextPattern;
		string groupHeaderTextPattern = DefaultGroupHeaderTextPattern;
		Color backColor = Color.Transparent;
		/// <summary>
		/// Set from HandleLookAndFeelChanged; while null or empty, IsSkinActive is false even if
		/// the host reports an active skin.
		/// </summary>
		string actualSkinName;
		protected internal string ActualSkinName { get { return actualSkinName; } set { actualSkinName = value; } }
		internal static readonly Color DefaultBackColor = Color.Transparent;
		/// <summary>
		/// Obtained from viewController in the constructor and passed to TreeMapView, so
		/// viewController must exist before the view is built.
		/// </summary>
		IDefaultStyleProvider defaultStyleProvider;
		readonly IRenderer renderer;
		readonly ViewController viewController;
		readonly DataController dataController;
		readonly ColorizerController colorizerController;
		/// <summary>
		/// These accessors let the controllers reach each other through the tree map; for example,
		/// InteractionController calls HitTestController and SelectionController through them.
		/// </summary>
		protected internal TreeMapView View { get { return view; } }
		protected internal DataController DataController { get { return dataController; } } 
		protected internal ColorizerController ColorizerController { get { return colorizerController; } } 
		protected internal HitTestController HitTestController { get { return hitTestController; } } 
		protected internal InteractionController InteractionController { get { return interactionController; } } 
		protected internal SelectionController SelectionController { get { return selectionController; } }
		readonly TreeMapView view;
		readonly HitTestController hitTestController;
		readonly InteractionController interactionController;
		readonly SelectionController selectionController;
		public ITreeMapContainer Container { get { return container; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public InsideRectangularBorder BorderOptions { get { return borderOptions; } }
		[XtraSerializableProperty]
		public bool LeafBorderVisible { 
			get { return leafBorderVisible; }
			set { 
				leafBorderVisible = value;
				// Unlike the text-pattern and color setters, this requests a repaint even when the
				// value is unchanged.
				ProcessChanged(UpdateType.Appearence);
			}
		}
		[XtraSerializableProperty]
		public bool GroupBorderVisible { 
			get { return groupBorderVisible; }
			set { 
				groupBorderVisible = value;
				ProcessChanged(UpdateType.Appearence);
			}
		}
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public TreeMapItemLeafStyle LeafStyle { get { return leafStyle; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public TreeMapItemGroupStyle GroupStyle { get { return groupStyle; } }
		/// <summary>
		/// Both conditions are needed: the host must report an active skin and a skin name must
		/// have been received through HandleLookAndFeelChanged.
		/// </summary>
		public bool IsSkinActive { get { return container.IsSkinActive && !String.IsNullOrEmpty(ActualSkinName); } }
	
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapLayoutAlgorithm LayoutAlgorithm { get { return viewController.LayoutAlgorithm; } set { viewController.LayoutAlgorithm = value; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapDataAdapter DataAdapter { get { return dataController.DataAdapter; } set { dataController.DataAdapter = value; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapColorizer Colorizer { get { return colorizerController.Colorizer; } set { colorizerController.Colorizer = value; } }
		[XtraSerializableProperty]
		public bool EnableHighlighting { 
			// Stored in InteractionController, whose setter clears any current highlight when the
			// value flips.
			get { return interactionController.EnableHighlighting;  } 
			set { interactionController.EnableHighlighting = value; }
		}
		[XtraSerializableProperty]
		public bool ShowToolTips {
			get { return showToolTips; }
			// Only stores the flag; no repaint is requested.
			set { showToolTips = value; }
		}
		[XtraSerializableProperty]
		public string ToolTipLeafPattern {
			get { return toolTipPattern; }
			// Read when a tooltip is built for a non-group item, so changing it needs no repaint.
			set { toolTipPattern = value; }
		}
		[XtraSerializableProperty]
		public string ToolTipGroupPattern {
			get { return toolTipGroupPattern; }
			set { toolTipGroupPattern = value; }
		}
		[XtraSerializableProperty]
		public ElementSelectionMode SelectionMode { 
			get { return selectionController.SelectionMode; } 
			set {
				// The repaint is skipped when the mode is unchanged; SelectionController's own
				// setter does not repaint.
				if(selectionController.SelectionMode != value) {
					selectionController.SelectionMode = value;
					UpdateAppearence();
				}
			}
		}
		/// <summary>
		/// Returns the SelectionController itself, so edits made through this list run its
		/// completion hooks, which refresh item flags and raise the selection-changed notice.
		/// </summary>
		public IList SelectedItems { get { return selectionController; } }
		[XtraSerializableProperty]
		public string LeafTextPattern {
			get { return leafTextPattern; }
			set {
				// An equal string causes no repaint.
				if(leafTextPattern != value) {
					leafTextPattern = value;
					UpdateAppearence();
				}
			}
		}
		[XtraSerializableProperty]
		public string GroupHeaderTextPattern {
			get { return groupHeaderTextPattern; }
			set {
				if (groupHeaderTextPattern != value) {
					groupHeaderTextPattern = value;
					UpdateAppearence();
				}
			}
		}
		[XtraSerializableProperty]
		public Color BackColor {
			get { return backColor; }
			set {
				if (backColor != value) {
					backColor = value;
					UpdateAppearence();
				}
			}
		}
		/// <summary>
		/// Order matters: dataController and viewController are built before the style provider is
		/// requested from viewController, and the renderer and style provider exist before
		/// TreeMapView is created. Both styles are owned by this instance, and the tree map itself
		/// is owned by viewController.
		/// </summary>
		public InnerTreeMap(ITreeMapContainer container) {
			this.container = container;
			renderer = new GdiPlusRenderer();
			dataController = new DataController(this);
			viewController = new ViewController(this);
			defaultStyleProvider = viewController.CreateStyleProvider();
			colorizerController = new ColorizerController(this);
			hitTestController = new HitTestController(this);		
			interactionController = new InteractionController(this);
			selectionController = new SelectionController(this);
			borderOptions = new InsideRectangularBorder(TreeMapItemStyleProvider.DefaultTreMapBorderColor, this);
		 	view = new TreeMapView(renderer, this, defaultStyleProvider);
			leafStyle = new TreeMapItemLeafStyle();
			ElementHelper.ChangeOwner(this, leafStyle);
			groupStyle = new TreeMapItemGroupStyle();
			ElementHelper.ChangeOwner(this, groupStyle);
			Owner = viewController;
		}
		#region ISupportInitialize Implementation
		/// <summary>
		/// Both ISupportInitialize members are empty, so no initialization batching takes place.
		/// </summary>
		public void BeginInit() {
		}
		public void EndInit() {
		}
		#endregion
		#region IAppearanceProvider Members
		Color IAppearanceProvider.BackColor { get { return BackColor; } }
		InsideRectangularBorder IAppearanceProvider.BorderOptions { get { return BorderOptions; } }
		Padding IAppearanceProvider.Padding { get { return padding; } } 
		string ISkinProvider.SkinName { get { return ActualSkinName; } } 
		#endregion
		#region IHitTestableElementsContainer Members
		IEnumerable<IHitTestableElement> IHitTestableElementsContainer.HitTestableElements {
			// Hit testing runs over the elements the view controller exposes.
			get { return viewController.HitTestableElements; }
		}
		#endregion
		#region ISupportSelectionContainer Members
		IEnumerable<IInteractiveElement> ISupportSelectionContainer.ActualItems {
			// Selection flags are synchronized against the items of the current view.
			get { return View.Items; }
		}
		#endregion
		#region ISupportSelectionContainer Members
		void ISupportSelectionContainer.RaiseSelectionChanged() {
			// Repaints first, then notifies the host's listener, passing the live SelectedItems
			// list.
			UpdateAppearence();
			Container.EventsListener.OnSelectionChanged(new SelectionChangedEventArgs(SelectedItems));
		}
		#endregion
		#region IPatternHolder Members
		PatternDataProvider IPatternHolder.GetDataProvider(PatternConstants patternConstant) {
			// Every pattern constant gets a new ToolTipPatternProvider.
			return new ToolTipPatternProvider(patternConstant);
		}
		#endregion
		#region IXtraSupportCreateContentPropertyValue Members
		object IXtraSupportCreateContentPropertyValue.Create(XtraItemEventArgs e) {
			// Only these three polymorphic properties are created from serialized content, looked
			// up in the executing assembly's public namespace; any other property returns null
			// here.
			if(e.Item.Name == "DataAdapter" || e.Item.Name == "Colorizer" || e.Item.Name == "LayoutAlgorithm") {
				return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
			}
			return null;
		}
		#endregion
		#region IXtraSupportAfterDeserialize Members
		void IXtraSupportAfterDeserialize.AfterDeserialize(XtraItemEventArgs e) {
			// Values are assigned through the properties, so the owning controllers receive them;
			// the as-casts yield null when the deserialized value is not of the expected base
			// type.
			if(e.Item.Name == "DataAdapter")
				DataAdapter = e.Item.Value as TreeMapDataAdapterBase;
			else if(e.Item.Name == "Colorizer")
				Colorizer = e.Item.Value as TreeMapColorizerBase;
			else if(e.Item.Name == "LayoutAlgorithm")
				LayoutAlgorithm = e.Item.Value as TreeMapLayoutAlgorithmBase;
		}
		#endregion
		protected virtual string CalculateToolTipText(ITreeMapItem item) {
			// Group items use the group pattern and all others use the leaf pattern; the item is
			// the only context object for the parser.
			string pattern = TreeMapItemHelper.IsGroupItem(item) ? ToolTipGroupPattern : ToolTipLeafPattern;
			PatternParser parser = new PatternParser(pattern, this);
			parser.SetContext(new object[] { item });
			return parser.GetText();
		}
		protected override TreeMapElement CreateObjectForClone() {
			// Cloning is unsupported; copying between instances goes through Assign instead.
			throw new NotSupportedException();
		}
		internal void HandleLookAndFeelChanged(string activeSkinName) {
			// The skin name is stored first because the colorizer update and UpdateBorder look up
			// skin elements through this provider.
			ActualSkinName = activeSkinName;
			ColorizerController.UpdateColorizer();
			UpdateBorder();
			UpdateAppearence();
		}
		void UpdateBorder() {
			// Falls back to the grid skin's border element when the tree map skin does not define
			// one.
			SkinElement info = SkinPainterHelper.GetSkinElement(this, TreeMapSkins.SkinBorder);
			if(info == null) info = GridSkins.GetSkin((ISkinProvider)this)[GridSkins.SkinBorder];
			// Thickness is replaced only while it is still 1, and color only while it is the
			// default, so user-set values survive skin changes; for example, a thickness of 3
			// stays 3.
			if(borderOptions.Thickness == 1)
				borderOptions.Thickness = info.Border.Thin.Left;
			if(borderOptions.IsColorDefault) {
				borderOptions.UpdateColor(info.Border.GetLeft());
			}
		}
		/// <summary>
		/// Serialization and reset hooks for the two polymorphic properties that defer to their
		/// controllers.
		/// </summary>
		internal bool ShouldSerializeLayoutAlgorithm() { return viewController.ShouldSerializeLayoutAlgorithm(); }
		internal bool ShouldSerializeColorizer() { return colorizerController.ShouldSerializeColorizer(); }
		internal void ResetColorizer() { colorizerController.ResetColorizer(); }
		internal void ResetLayoutAlgorithm() { viewController.ResetLayoutAlgorithm(); }
		public void UpdateAppearence() {
			ProcessChanged(UpdateType.Appearence);
		}
		public void OnMouseMove(MouseEventArgs e) {
			interactionController.OnMouseMove(e);
		}
		public void OnMouseClick(MouseEventArgs e) {
			interactionController.OnMouseClick(e);
		}
		public void OnMouseLeave(EventArgs e) {
			interactionController.OnMouseLeave(e);
		}
		public void DrawContent(Graphics graphics, Rectangle bounds) {
			// Bounds and graphics are passed to the view controller, which lays out and renders.
			viewController.Render(bounds, graphics);
		}
		public void OnStyleChanged() {
			UpdateAppearence();
		}
		public void SetPadding(Padding padding, bool raiseUpdate) {
			// Equal padding is a no-op; raiseUpdate false stores the new value without requesting
			// a repaint.
			if(this.padding != padding) {
				this.padding = padding;
				if (raiseUpdate) UpdateAppearence();
			}
		}
		public TreeMapHitInfo CalcHitInfo(Point hitPoint) {
			// Hit elements are ordered parent before child, which TreeMapHitInfo relies on to find
			// the deepest item.
			return new TreeMapHitInfo(hitPoint, hitTestController.HitTest(hitPoint));
		}
		public ToolTipControlInfo GetToolTipControlInfo(Point point) {
			TreeMapHitInfo hitInfo = CalcHitInfo(point);		
			// Returns null when the point is not over a tree map item; otherwise the tooltip is
			// built for the deepest item hit.
			if(hitInfo.InTreeMapItem) {
				ITreeMapItem item = hitInfo.TreeMapItem;
				string descr = CalculateToolTipText(item);
				return new ToolTipControlInfo(item, descr);
			}
			return null;
		}
		public void SaveLayout(Stream stream) {
			XtraSerializingHelper.SaveLayoutToStream(this, stream);
		}
		public void LoadLayout(Stream stream) {
			// Loading goes into a separate instance with an empty container, so a failed load does
			// not leave this tree map partly overwritten.
			InnerTreeMap treeMap = new InnerTreeMap(new EmptyTreeMapContainer());
			try {
				XtraSerializingHelper.LoadLayoutFromStream(treeMap, stream);
			} catch (XmlException) {
				// Only XmlException is rewrapped into a general Exception with a readable message;
				// other errors propagate unchanged.
				throw new Exception("The specified XML file can't be opened,\nbecause it is either not a supported file type,\nor because the file has been damaged.");
			}
			// The host is told before and after the settings are copied in.
			container.Changing();
			Assign(treeMap);
			container.Changed();
		}
		/// <summary>
		/// The back color, the border, the styles, border visibility, text and tooltip patterns,
		/// the tooltip, highlighting and selection settings and the three polymorphic parts are
		/// copied here; anything else comes from the base Assign.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			InnerTreeMap src = obj as InnerTreeMap;
			if(src != null) {
				backColor = src.backColor;
				borderOptions.Assign(src.borderOptions);
				leafStyle.Assign(src.leafStyle);
				groupStyle.Assign(src.groupStyle);
				leafBorderVisible = src.leafBorderVisible;
				groupBorderVisible = src.groupBorderVisible;
				showToolTips = src.showToolTips;
				// Highlighting and selection mode go through their setters, so a change clears the
				// highlight or requests a repaint; the other fields are copied directly.
				EnableHighlighting = src.EnableHighlighting;
				SelectionMode = src.SelectionMode;
				toolTipPattern = src.toolTipPattern;
				toolTipGroupPattern = src.toolTipGroupPattern;
				leafTextPattern = src.leafTextPattern;
				groupHeaderTextPattern = src.groupHeaderTextPattern;
				// The three polymorphic parts are copied last.
				AssignDataAdapter(src);
				AssignColorizer(src);
				AssignLayoutAlgorithm(src);
			}
		}
		/// <summary>
		/// A null source adapter leaves the current one in place. When the types differ, a new
		/// instance of the source's type is created through its parameterless constructor and
		/// installed through the property; when they match, the existing instance is reused. Either
		/// way, the state is then copied with Assign.
		/// </summary>
		private void AssignDataAdapter(InnerTreeMap treeMap) {
			if(treeMap.DataAdapter != null) {
				Type t1 = DataAdapter == null ? null : DataAdapter.GetType();
				Type t2 = treeMap.DataAdapter.GetType();
				if(t1 != t2) 
					DataAdapter = (TreeMapDataAdapterBase)Activator.CreateInstance(t2);
				((TreeMapElement)DataAdapter).Assign((TreeMapElement)treeMap.DataAdapter);
			}
		}
		/// <summary>
		/// Same pattern as AssignDataAdapter: reuse when the types match, otherwise create from the
		/// source's type, then copy state; a null source colorizer keeps the current one.
		/// </summary>
		private void AssignColorizer(InnerTreeMap treeMap) {
			if(treeMap.Colorizer != null) {
				Type t1 = Colorizer == null ? null : Colorizer.GetType();
				Type t2 = treeMap.Colorizer.GetType();
				if(t1 != t2) 
					Colorizer = (TreeMapColorizerBase)Activator.CreateInstance(t2);
				((TreeMapElement)Colorizer).Assign((TreeMapElement)treeMap.Colorizer);
			}
		}
		/// <summary>
		/// Same pattern for the layout algorithm, so a source using a different algorithm class
		/// replaces the current algorithm object before its settings are copied.
		/// </summary>
		private void AssignLayoutAlgorithm(InnerTreeMap treeMap) {
			if(treeMap.LayoutAlgorithm != null) {
				Type t1 = LayoutAlgorithm == null ? null : LayoutAlgorithm.GetType();
				Type t2 = treeMap.LayoutAlgorithm.GetType();
				if(t1 != t2) 
					LayoutAlgorithm = (TreeMapLayoutAlgorithmBase)Activator.CreateInstance(t2);
				((TreeMapElement)LayoutAlgorithm).Assign((TreeMapElement)treeMap.LayoutAlgorithm);
			}
		}
	}
}
