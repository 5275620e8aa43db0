/*
 * Defines the owned element tree that treemap settings are built from, together with the border
 * types. Each element keeps a reference to its owner and forwards change notifications, designer
 * change events, the skin provider and the serializing flag up that chain, so an element that
 * overrides these decides what a change does. Clone builds an empty instance through
 * CreateObjectForClone and fills it with Assign. BorderBase adds color, thickness and visibility
 * with serialization support, RectangularBorder splits a rectangle into four side strips and
 * paints them, and InsideRectangularBorder places those strips inside the given bounds.
 */
using System;
using System.Drawing;
using DevExpress.XtraTreeMap;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Skins;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
namespace DevExpress.XtraTreeMap {
	#region TreeMapElement
	public abstract class TreeMapElement : IDisposable, ICloneable, IOwnedElement, IXtraSupportShouldSerialize, ISupportDesignerUpdate {
		bool isDisposed;
		TreeMapElement owner;
		object tag;
		internal bool IsDisposed {
			get { return isDisposed; }
		}
		protected internal TreeMapElement Owner {
			get { return owner; }
			// Every assignment, even of the same owner, calls OnOwnerChanged with the old and new
			// values; the constructor sets the field directly and skips that call.
			set {
				TreeMapElement oldOwner = owner;
				owner = value;
				OnOwnerChanged(oldOwner, owner);
			}
		}
		protected TreeMapElement() : this(null) { }
		protected TreeMapElement(TreeMapElement owner) {
			this.owner = owner;
		}
		/// <summary>
		/// The finalizer passes false, which does nothing, so DisposeOverride runs only from an
		/// explicit Dispose and at most once.
		/// </summary>
		~TreeMapElement() {
			Dispose(false);
		}
		void Dispose(bool disposing) {
			if (disposing && !IsDisposed) {
				isDisposed = true;
				DisposeOverride();
			}
		}
		protected virtual void DisposeOverride() { }
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Works in two steps: the subclass makes a fresh instance, then Assign copies state from
		/// this one. CreateObjectForClone may throw for elements that cannot be cloned.
		/// </summary>
		public virtual object Clone() {
			TreeMapElement obj = CreateObjectForClone();
			obj.Assign(this);
			return obj;
		}
		#region IOwnedElement Members
		object IOwnedElement.Owner {
			get { return Owner; }
			// A value that is not a TreeMapElement clears the owner.
			set { Owner = value as TreeMapElement; }
		}
		#endregion
		#region ISupportDesignerUpdate Members
		void ISupportDesignerUpdate.RaiseDesignerControlChanged() {
			ApplyPropertyChanged();
		}
		void ISupportDesignerUpdate.RaiseDesignerControlChanging() {
			ApplyPropertyChanging();
		}
		#endregion
		#region IXtraSupportShouldSerialize Members
		bool IXtraSupportShouldSerialize.ShouldSerialize(string propertyName) {
			return XtraShouldSerialize(propertyName);
		}
		#endregion
		protected internal virtual bool XtraSerializing {
			// Asks the owner chain; only an element without an owner falls back to the global
			// helper flag.
			get { return (owner != null) ? owner.XtraSerializing : XtraSerializingHelper.XtraSerializing; }
		}
		protected virtual bool XtraShouldSerialize(string propertyName) {
			switch (propertyName) {
				case "Tag":
					return ShouldSerializeTag();
				default:
					return true;
			}
		}
		/// <summary>
		/// A Tag that is not a non-empty string, including any non-string object, is not
		/// serialized.
		/// </summary>
		bool ShouldSerializeTag() {
			string tagStr = tag as string;
			return !(string.IsNullOrEmpty(tagStr));
		}
		protected internal virtual bool ShouldSerialize() {
			return ShouldSerializeTag();
		}
		protected abstract TreeMapElement CreateObjectForClone();
		protected virtual void OnOwnerChanged(TreeMapElement oldOwner, TreeMapElement newOwner) {
		}
		protected virtual void ApplyPropertyChanging() {
			if (owner != null)
				owner.ApplyPropertyChanging();
		}
		protected virtual void ApplyPropertyChanged() {
			if (owner != null)
				owner.ApplyPropertyChanged();
		}
		/// <summary>
		/// Bubbles to the top of the chain; an element without an owner reports true.
		/// </summary>
		protected virtual bool ProcessChanged(UpdateType updateType) {
			return (owner == null ? true : owner.ProcessChanged(updateType));
		}
		protected void RaiseControlChanged() {
			ProcessChanged(UpdateType.NonSpecific);
		}
		/// <summary>
		/// Resolved up the owner chain; an element at the top that does not override this returns
		/// null.
		/// </summary>
		protected virtual ISkinProvider GetSkinProvider() {
			if (owner != null)
				return owner.GetSkinProvider();
			return null;
		}
		/// <summary>
		/// Copies only Tag at this level; the subclasses here call this first and then copy their
		/// own fields.
		/// </summary>
		public virtual void Assign(TreeMapElement obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			this.tag = obj.tag;
		}
		public override string ToString() {
			return string.Format("({0})", GetType().Name);
		}
	}
	#endregion
	#region BorderBase
	public abstract class BorderBase : TreeMapElement {
		const int DefaultThickness = 1;
		const bool DefaultVisible = true;
		/// <summary>
		/// The color that counts as default for serialization and reset; colors are compared
		/// against it exactly.
		/// </summary>
		Color defaultColor = TreeMapItemStyleProvider.DefaultTreMapBorderColor;
		/// <summary>
		/// Starts true and is recomputed only by the Color setter, not by the constructor,
		/// UpdateColor or Assign.
		/// </summary>
		bool isColorDefault = true;
		Color color;
		int thickness = DefaultThickness;
		bool visible = DefaultVisible;
		/// <summary>
		/// Zero while hidden, otherwise Thickness: a Thickness of 3 gives 3 when visible and 0 when
		/// hidden.
		/// </summary>
		internal int ActualThickness { get { return GetActualThickness(Visible); } }
		internal bool IsColorDefault { get { return isColorDefault; } }
		[DevExpressXtraTreeMapLocalizedDescription("BorderBaseColor")]
		[XtraSerializableProperty()]
		[RefreshProperties(RefreshProperties.All)]
		public Color Color {
			get { return color; }
			// Changing the color recomputes IsColorDefault and raises a non-specific change up the
			// owner chain.
			set {
				if (this.color != value) {
					color = value;
					isColorDefault = color == defaultColor;
					RaiseControlChanged();
				}
			}
		}
		[XtraSerializableProperty()]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(DefaultThickness)]
		[DevExpressXtraTreeMapLocalizedDescription("BorderBaseThickness")]
		public int Thickness {
			get { return thickness; }
			set {
				// Zero or negative values are rejected before the equality check, so a width of
				// zero is only reached through Visible being false.
				if (value <= 0) throw new ArgumentException("Incorrect Border Thickness");
				if (this.thickness != value) {
					this.thickness = value;
					RaiseControlChanged();
				}
			}
		}
		[XtraSerializableProperty()]
		[DefaultValue(DefaultVisible)]
		[DevExpressXtraTreeMapLocalizedDescription("BorderBaseVisible")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Visible {
			get { return visible; }
			set {
				if (this.visible != value) {
					this.visible = value;
					RaiseControlChanged();
				}
			}
		}
		protected BorderBase(Color color, TreeMapElement treeMapElement)
			: base(treeMapElement) {
			this.color = color;
		}
		/// <summary>
		/// ShouldSerializeColor, ResetColor and ResetThickness follow the ShouldSerialize and Reset
		/// naming that component designers find by reflection.
		/// </summary>
		bool ShouldSerializeColor() {
			return this.color != defaultColor;
		}
		void ResetColor() {
			this.Color = defaultColor;
		}
		void ResetThickness() {
			this.Thickness = DefaultThickness;
		}
		/// <summary>
		/// This extends the Tag check in the base class, so a non-default color, thickness or
		/// visibility also makes the border worth serializing.
		/// </summary>
		protected internal override bool ShouldSerialize() {
			return base.ShouldSerialize() || ShouldSerializeColor() || thickness != DefaultThickness || visible != DefaultVisible;
		}
		int GetActualThickness(bool visible) {
			return visible ? Thickness : 0;
		}
		/// <summary>
		/// Sets the color without raising a change or updating IsColorDefault.
		/// </summary>
		internal void UpdateColor(Color color) {
			this.color = color;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		/// <summary>
		/// Equal only for the exact same runtime type with the same color, thickness and
		/// visibility; Tag and owner are ignored.
		/// </summary>
		public override bool Equals(object obj) {
			BorderBase obj2 = obj as BorderBase;
			return (obj2 != null && obj2.GetType().Equals(GetType()) && this.color == obj2.color
			 && this.thickness == obj2.thickness && this.visible == obj2.visible);
		}
		public override string ToString() {
			return "(Border)";
		}
		/// <summary>
		/// Copies through the fields, so no change is raised; a source that is not a border copies
		/// only Tag.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			BorderBase border = obj as BorderBase;
			if (border != null) {
				this.color = border.color;
				this.thickness = border.thickness;
				this.visible = border.visible;
			}
		}
	}
	#endregion
	#region RectangularBorder
	public abstract class RectangularBorder : BorderBase {
		protected internal enum RectangularBorderItem { TopItem, BottomItem, LeftItem, RightItem };
		protected internal abstract Rectangle ConstructBorderedRect(RectangularBorderLayout borderLayout);
		protected internal abstract Rectangle CalcBorderItem(Rectangle rect, RectangularBorderItem item, int actualThickness);
		/// <summary>
		/// Fills the four side rectangles with one solid brush in the given color, which is
		/// disposed after drawing.
		/// </summary>
		internal static void Render(IRenderer renderer, RectangularBorderLayout layout, Color color) {
			using (Brush brush = new SolidBrush(color)) {
				renderer.FillRectangle(layout.TopRect, brush);
				renderer.FillRectangle(layout.BottomRect, brush);
				renderer.FillRectangle(layout.LeftRect, brush);
				renderer.FillRectangle(layout.RightRect, brush);
			}
		}
		protected RectangularBorder(Color color, TreeMapElement treeMapElement)
			: base(color, treeMapElement) {
		}
		/// <summary>
		/// Uses the caller's thickness and color, not this border's own, but still skips drawing
		/// when hidden.
		/// </summary>
		internal void Render(IRenderer renderer, Rectangle rect, int actualThickness, Color actualColor) {
			if (!Visible) return;
			RectangularBorderLayout layout = new RectangularBorderLayout(this, rect, actualThickness);
			Render(renderer, layout, actualColor);
		}
		/// <summary>
		/// The layout uses ActualThickness, so a hidden border is laid out with zero-thickness
		/// sides, which for an inside border gives back the unchanged rectangle.
		/// </summary>
		internal Rectangle CalcBorderedRect(Rectangle rect) {
			RectangularBorderLayout borderLayout = new RectangularBorderLayout(this, rect, ActualThickness);
			return ConstructBorderedRect(borderLayout);
		}
		internal Rectangle CalcBorderedRect(Rectangle rect, Padding padding) {
			RectangularBorderLayout borderLayout = new RectangularBorderLayout(this, rect, ActualThickness);
			return ConstructBorderedRect(borderLayout);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			RectangularBorder obj2 = obj as RectangularBorder;
			return (obj2 != null && base.Equals(obj));
		}
	}
	#endregion
	#region InsideRectangularBorder
	/// <summary>
	/// Border whose strips lie inside the given bounds, so the bordered rectangle shrinks by the
	/// thickness on each side.
	/// </summary>
	[System.ComponentModel.Design.Serialization.DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapItemSerializer,DevExpress.XtraTreeMap.v16.1.Design",
	   "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
	public sealed class InsideRectangularBorder : RectangularBorder {
		internal InsideRectangularBorder(Color color, TreeMapElement treeMapElement)
			: base(color, treeMapElement) {
		}
		/// <summary>
		/// The inner rectangle starts right of the left strip and below the top strip, and ends at
		/// the right and bottom strips. For (10,20,100,50) with thickness 2, this gives
		/// (12,22,96,46).
		/// </summary>
		protected internal override Rectangle ConstructBorderedRect(RectangularBorderLayout borderLayout) {
			Rectangle topRect = borderLayout.TopRect;
			Rectangle bottomRect = borderLayout.BottomRect;
			Rectangle leftRect = borderLayout.LeftRect;
			Rectangle rightRect = borderLayout.RightRect;
			Point location = leftRect.Location;
			Rectangle rect = new Rectangle(
				location.X + leftRect.Width, 
				topRect.Location.Y + topRect.Height,
				rightRect.Location.X - leftRect.Location.X - leftRect.Width, 
				bottomRect.Location.Y - topRect.Location.Y - topRect.Height
			);
			return rect;
		}
		/// <summary>
		/// Top and bottom span the full width, and left and right are shortened by the thickness at
		/// both ends, so each corner is painted once. For (10,20,100,50) and thickness 2: top is
		/// (10,20,100,2), bottom (10,68,100,2), left (10,22,2,46) and right (108,22,2,46).
		/// </summary>
		protected internal override Rectangle CalcBorderItem(Rectangle rect, RectangularBorder.RectangularBorderItem item, int actualThickness) {
			switch (item) {
				case RectangularBorderItem.TopItem:
					Point location1 = rect.Location;
					return new Rectangle(location1.X, rect.Location.Y, rect.Width, actualThickness);
				case RectangularBorderItem.BottomItem:
					Point location2 = rect.Location;
					return new Rectangle(location2.X, rect.Location.Y + rect.Height - actualThickness, rect.Width, actualThickness);
				case RectangularBorderItem.LeftItem:
					Point location3 = rect.Location;
					return new Rectangle(location3.X, rect.Location.Y + actualThickness, actualThickness, rect.Height - 2 * actualThickness);
				case RectangularBorderItem.RightItem:
					Point location4 = rect.Location;
					return new Rectangle(location4.X + rect.Width - actualThickness, rect.Location.Y + actualThickness, actualThickness, rect.Height - 2 * actualThickness);
				default:
					return Rectangle.Empty;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			InsideRectangularBorder obj2 = obj as InsideRectangularBorder;
			return (obj2 != null && base.Equals(obj));
		}
		/// <summary>
		/// The copy starts with this color and no owner; Clone's Assign then copies the rest.
		/// </summary>
		protected override TreeMapElement CreateObjectForClone() {
			return new InsideRectangularBorder(Color, null);
		}
	}
	#endregion
}
