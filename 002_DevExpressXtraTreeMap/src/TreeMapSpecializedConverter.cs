/*
 * Types for coloring tree map items. They include a type converter that describes a Palette for
 * designer code, a struct carrying an item's group position and value range, and a family of
 * colorizers. TreeMapColorizerBase routes ITreeMapColorizer calls to each subclass's GetItemColor
 * and raises ColorizerChanged. The property setters call ApplyPropertyChanging before changing
 * state and RaiseColorizerChanged after it. Palette-based colorizers fall back to a skin or
 * default palette and pass the palette's own edits on as colorizer changes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
namespace DevExpress.XtraTreeMap {
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;
    using DevExpress.Utils.Serializing;
    using DevExpress.XtraTreeMap.Native;
    /// <summary>
    /// Lets designer serialization emit code for a Palette. A predefined palette becomes a
    /// reference to its static Palette property, and a custom palette becomes a constructor call
    /// with its colors.
    /// </summary>
    public class PaletteTypeConverter : TypeConverter {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return (destinationType == typeof(InstanceDescriptor)) || (destinationType == typeof(string)) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
            if(destinationType == null) {
                throw new ArgumentNullException("destinationType");
            }
            Palette paletteValue = value as Palette;
            // Only a non-null Palette asked for an InstanceDescriptor takes this path. All other
            // requests go to the base converter.
            if(((value != null) && (destinationType == typeof(InstanceDescriptor))) && (paletteValue != null)) {
                MemberInfo member = null;
                object[] arguments = null;
                if(paletteValue.IsPredefined) {
                    // Builds the property name from the display name, so Chameleon's "Chameleon"
                    // becomes "ChameleonPalette". The dictionary indexer throws
                    // KeyNotFoundException for a palette marked predefined that is not in
                    // ListPalettes.
                    string name = String.Concat(Native.Palettes.ListPalettes[paletteValue], "Palette").Replace(" ", "");
                    // GetProperty returns null when no public property has that name. In that case
                    // member stays null and the base converter handles the value.
                    member = typeof(Palette).GetProperty(name);
                }
                else {
                    // A custom palette is described as new Palette(Color[]), with its current
                    // colors wrapped as the single constructor argument.
                    member = typeof(Palette).GetConstructor(new Type[] { typeof(Color[]) });
                    var array = paletteValue.ToArray();
                    arguments = new object[] { array };
                }
                if(member != null) {
                    return new InstanceDescriptor(member, arguments);
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
    /// <summary>
    /// Carries an item's group level, its group and item indexes, and its group's value range into
    /// every GetItemColor call. Only the constructor sets these values.
    /// </summary>
    public struct TreeMapItemGroupInfo {
        public int GroupLevel {get; private set;}
        public int GroupIndex { get;private set; }
        public int ItemIndex {get; private set;}
        public double MinValue {get; private set;}
        public double MaxValue {get; private set;}
        /// <summary>
        /// Chaining to this() zero-initializes the struct, which lets the auto-properties be
        /// assigned in the constructor.
        /// </summary>
        public TreeMapItemGroupInfo(int groupLevel, int groupIndex, int itemIndex, double minValue, double maxValue) : this() {
            this.GroupLevel = groupLevel;
            this.GroupIndex = groupIndex;
            this.ItemIndex = itemIndex;
            this.MinValue = minValue;
            this.MaxValue = maxValue;
        }
    }
    public class ColorizerChangedEventArgs : EventArgs {
    }
    public abstract class TreeMapColorizerBase : TreeMapElement, ITreeMapColorizer {
        /// <summary>
        /// Add and remove combine handlers into this one delegate, so RaiseColorizerChanged invokes
        /// all of them in subscription order.
        /// </summary>
        ColorizerChangedEventHandler changedHandler;
        protected abstract TreeMapElement CreateColorizer();
        protected abstract Color GetItemColor(DevExpress.TreeMap.ITreeMapItem item, TreeMapItemGroupInfo group);
        public event ColorizerChangedEventHandler ColorizerChanged {
            add { this.changedHandler = (ColorizerChangedEventHandler)Delegate.Combine(this.changedHandler, value); }
            remove { this.changedHandler = (ColorizerChangedEventHandler)Delegate.Remove(this.changedHandler, value); }
        }
        /// <summary>
        /// Only the palette-based base tracks a real flag. The gradient, group-gradient and range
        /// colorizers always report false.
        /// </summary>
        [
        Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty,
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]protected internal abstract bool IsDefault {get;}
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DevExpress.Utils.Serializing.XtraSerializableProperty,
        Browsable(false), NonTestableProperty, EditorBrowsable(EditorBrowsableState.Never)
        ]public string TypeNameSerializable { get { return GetType().Name; } }
        /// <summary>
        /// A clone is started from a fresh instance supplied by the subclass's CreateColorizer.
        /// </summary>
        protected override TreeMapElement CreateObjectForClone() {
            return CreateColorizer();
        }
        /// <summary>
        /// The explicit implementation forwards to the protected abstract method, so outside code
        /// colors items only through ITreeMapColorizer.
        /// </summary>
        Color ITreeMapColorizer.GetItemColor(DevExpress.TreeMap.ITreeMapItem item, TreeMapItemGroupInfo group) {
            return GetItemColor(item, group);
        }
        protected void RaiseColorizerChanged() {
            if(this.changedHandler != null)
                this.changedHandler(this, new ColorizerChangedEventArgs());
        }
    }
    /// <summary>
    /// Adds a Palette that falls back to a skin or default palette and reports palette edits as
    /// colorizer changes. It also hooks into Xtra collection deserialization so that palette colors
    /// are read back as Color items.
    /// </summary>
    public abstract class TreeMapPaletteColorizerBase : TreeMapColorizerBase, DevExpress.Utils.Serializing.Helpers.IXtraSupportDeserializeCollectionItem, DevExpress.Utils.Serializing.Helpers.IXtraSupportDeserializeCollection {
        /// <summary>
        /// Stays true until Palette is assigned or MakeColorizerNotDefault is called.
        /// </summary>
        bool isDefault = true;
        Palette palette;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected internal override bool IsDefault {
            get { return this.isDefault; }
        }
        [
        DevExpressXtraTreeMapLocalizedDescription("TreeMapPaletteColorizerBasePalette"),
        Editor("DevExpress.XtraTreeMap.Design.ColorizerPaletteTypeEditor,DevExpress.XtraTreeMap.v16.1.Design", typeof(System.Drawing.Design.UITypeEditor)),
        XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Collection, true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Palette Palette {
            // While no palette has been stored, every read calls GetDefaulPalette. The field stays
            // null, so ShouldSerializePalette returns false.
            get {
                if(this.palette == null)
                    return GetDefaulPalette();
                return this.palette;
            }
            set {
                // The old palette is unhooked before the change is announced, and the new one is
                // hooked after it is stored, so edits to a replaced palette no longer raise
                // ColorizerChanged. Any assignment clears isDefault.
                if(this.palette != value) {
                    UnregisterPalette(this.palette);
                    ApplyPropertyChanging();
                    this.palette = value;
                    this.isDefault = false;
                    RegisterPalette(this.palette);
                    RaiseColorizerChanged();
                }
            }
        }
        /// <summary>
        /// Each serialized palette item is parsed with ColorConverter from its string form, for
        /// example a named color such as "Red".
        /// </summary>
        object DevExpress.Utils.Serializing.Helpers.IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, DevExpress.Utils.Serializing.XtraItemEventArgs e) {
            ColorConverter colorConverter = new ColorConverter();
            return (Color)colorConverter.ConvertFromString(e.Item.Value.ToString());
        }
        void DevExpress.Utils.Serializing.Helpers.IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, DevExpress.Utils.Serializing.XtraSetItemIndexEventArgs e) {}
        void DevExpress.Utils.Serializing.Helpers.IXtraSupportDeserializeCollection.AfterDeserializeCollection(string propertyName, DevExpress.Utils.Serializing.XtraItemEventArgs e) {}
        /// <summary>
        /// The target palette is marked custom and emptied before its colors are read. The restored
        /// colors therefore replace the old ones, and the converter later describes the palette by
        /// constructor rather than by predefined property.
        /// </summary>
        void DevExpress.Utils.Serializing.Helpers.IXtraSupportDeserializeCollection.BeforeDeserializeCollection(string propertyName, DevExpress.Utils.Serializing.XtraItemEventArgs e) {
            Palette palette = e.Collection as Palette;
            if(palette != null) {
                palette.IsPredefined = false;
                palette.Clear();
            }
        }
        bool DevExpress.Utils.Serializing.Helpers.IXtraSupportDeserializeCollection.ClearCollection(string propertyName, DevExpress.Utils.Serializing.XtraItemEventArgs e) {
            return true;
        }
        void RegisterPalette(Palette palette) {
            if(palette != null)
                palette.CollectionChanged += OnPaletteChanged;
        }
        void UnregisterPalette(Palette palette) {
            if(palette != null)
                palette.CollectionChanged -= OnPaletteChanged;
        }
        /// <summary>
        /// The static default palette is used when there is no provider, no active skin, or an
        /// empty skin name. Otherwise the palette comes from the current skin. The provider must be
        /// an InnerTreeMap, or the cast throws InvalidCastException.
        /// </summary>
        Palette GetDefaulPalette() {
            DevExpress.Skins.ISkinProvider provider = GetSkinProvider();
            Palette result = new Palette();
            if(provider == null || !((InnerTreeMap)provider).IsSkinActive || string.IsNullOrEmpty(provider.SkinName))
                result = TreeMapItemStyleProvider.DefaultPalette;
            else
                result = DevExpress.XtraTreeMap.Palette.GetSkinPalette(provider);
            // Subscribes to the returned palette, so edits to the fallback also raise
            // ColorizerChanged.
            RegisterPalette(result);
            return result;
        }
        void ResetPalette() {
            // Goes through the setter, so the fallback is stored in the field and isDefault
            // becomes false.
            this.Palette = GetDefaulPalette();
        }
        void OnPaletteChanged(object sender, DevExpress.Utils.CollectionChangedEventArgs<Color> e) {
            RaiseColorizerChanged();
        }
        protected internal void MakeColorizerNotDefault() {
            this.isDefault = false;
        }
#pragma warning disable 1591
        /// <summary>
        /// Returns true only when a palette was explicitly stored and that palette's own
        /// ShouldSerialize reports something to save.
        /// </summary>
        internal bool ShouldSerializePalette() {
            return this.palette != null && this.palette.ShouldSerialize();
        }
#pragma warning restore 1591
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapPaletteColorizerBase colorizer = obj as TreeMapPaletteColorizerBase;
            if(colorizer != null) {
                // Reads the source's getter, so a source still on its fallback hands over that
                // fallback as an explicit palette. Both colorizers then hold the same Palette
                // object and both subscribe to it.
                this.Palette = colorizer.Palette;
            }
        }
    } 
    /// <summary>
    /// Colors leaf items by blending StartColor and EndColor according to where the item's value
    /// sits in its group's range.
    /// </summary>
    public class TreeMapGradientColorizer : TreeMapColorizerBase {
        Color endColor;
        Color startColor;
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapGradientColorizerStartColor"), XtraSerializableProperty]
        public Color StartColor {
            get { return this.startColor; }
            set {
                if(this.startColor != value) {
                    ApplyPropertyChanging();
                    this.startColor = value;
                    RaiseColorizerChanged();
                }
            }
        }
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapGradientColorizerEndColor"), XtraSerializableProperty]
        public Color EndColor {
            get { return this.endColor; }
            set {
                if(this.endColor != value) {
                    ApplyPropertyChanging();
                    this.endColor = value;
                    RaiseColorizerChanged();
                }
            }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected internal override bool IsDefault {
            get { return false; }
        }
        /// <summary>
        /// Color.Empty is the unset state. It is not serialized, and the Reset methods restore it.
        /// </summary>
        bool ShouldSerializeStartColor() {
            return this.startColor != Color.Empty;
        }
        bool ShouldSerializeEndColor() {
            return this.endColor != Color.Empty;
        }
        void ResetStartColor() {
            StartColor = Color.Empty;
        }
        void ResetEndColor() {
            EndColor = Color.Empty;
        }
        protected override TreeMapElement CreateColorizer() {
            return new TreeMapGradientColorizer();
        }
        /// <summary>
        /// For example, with group range 10..30 and value 15, the range is 20 and weight = (30 -
        /// 15) / 20 = 0.75. A value equal to MaxValue gives weight 0 and one equal to MinValue
        /// gives 1. Group items, a zero range and values outside the range return Color.Empty.
        /// </summary>
        protected override Color GetItemColor(DevExpress.TreeMap.ITreeMapItem item, TreeMapItemGroupInfo group) {
            if(!TreeMap.Native.TreeMapItemHelper.IsGroupItem(item)) {
                double range = group.MaxValue - group.MinValue;
                if(range > 0 && item.Value >= group.MinValue && item.Value <= group.MaxValue) {
                    double weight = (group.MaxValue - item.Value) / range;
                    return ColorizerCalculator.MixColors(StartColor, EndColor, weight);
                }
            }
            return Color.Empty;
        }
        /// <summary>
        /// Assigns through the properties, so each differing value raises ColorizerChanged.
        /// </summary>
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapGradientColorizer colorizer = obj as TreeMapGradientColorizer;
            if(colorizer != null) {
                this.StartColor = colorizer.StartColor;
                this.EndColor = colorizer.EndColor;
            }
        }
    }
    /// <summary>
    /// Mixes GradientColor with the palette color picked by the group's index. The mix factor is
    /// scaled between Min and Max by the item's position in its group's value range.
    /// </summary>
    public class TreeMapGroupGradientColorizer : TreeMapPaletteColorizerBase {
        #region Default const
        /// <summary>
        /// These defaults match the DefaultValue attributes and the GradientColor ShouldSerialize
        /// and Reset methods.
        /// </summary>
        double min = 0.5;
        double max = 0.9;
        Color gradientColor = Color.Transparent;
        #endregion
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapGroupGradientColorizerMin"), DefaultValue(0.5), XtraSerializableProperty()]
        public double Min {
            get { return min; }
            // Min and Max are each clamped to 0..1 by CoerceMinMax, independently of each other.
            // For example, setting -0.2 stores 0.
            set {
                if (min != value) {
                    ApplyPropertyChanging();
                    min = CoerceMinMax(value);
                    RaiseColorizerChanged();
                }
            }
        }
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapGroupGradientColorizerMax"), DefaultValue(0.9), XtraSerializableProperty()]
        public double Max {
            get { return max; }
            set {
                if (max != value) {
                    ApplyPropertyChanging();
                    max = CoerceMinMax(value);
                    RaiseColorizerChanged();
                }
            }
        }
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapGroupGradientColorizerGradientColor"), XtraSerializableProperty]
        public Color GradientColor {
            get { return gradientColor; }
            set {
                if (gradientColor != value) {
                    ApplyPropertyChanging();
                    gradientColor = value;
                    RaiseColorizerChanged();
                }
            }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected internal override bool IsDefault {
            get { return false; }
        }
        /// <summary>
        /// For example, 1.3 gives 1, -0.2 gives 0, and 0.7 is returned unchanged. NaN fails both
        /// comparisons and is returned as NaN.
        /// </summary>
        double CoerceMinMax(double value) {
            const double zeroPoint = 0, centralPoint = 1;
            double newVal = value;
            if (newVal > centralPoint)
                return centralPoint;
            else if (newVal < zeroPoint)
                return zeroPoint;
            else return value;
        }
        bool ShouldSerializeGradientColor() {
            return gradientColor != Color.Transparent;
        }
        void ResetGradientColor() {
            GradientColor = Color.Transparent;
        }
        protected override TreeMapElement CreateColorizer() {
            return new TreeMapGroupGradientColorizer();
        }
        /// <summary>
        /// With Min 0.5, Max 0.9, group range 10..30 and value 15: cf = 0.9 - 15 * (0.4 / 20) =
        /// 0.6. A value at MaxValue gives Max and one at MinValue gives Min. A group with no spread
        /// uses Max, and values outside the range are not clamped.
        /// </summary>
        protected override Color GetItemColor(DevExpress.TreeMap.ITreeMapItem item, TreeMapItemGroupInfo group) {
            if(!TreeMap.Native.TreeMapItemHelper.IsGroupItem(item) && this.Palette != null && !this.Palette.IsEmpty) {
                double cf = this.Max;
                if(group.MaxValue > group.MinValue)
                    cf = this.Max - (group.MaxValue - item.Value) * ((this.Max - this.Min) / (group.MaxValue - group.MinValue));
                return ColorizerCalculator.MixColors(GradientColor, this.Palette.GetColor(group.GroupIndex), cf);
            }
            return Color.Empty;
        }
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapGroupGradientColorizer colorizer = obj as TreeMapGroupGradientColorizer;
            if(colorizer != null) {
                this.Min = colorizer.Min;
                this.Max = colorizer.Max;
                this.GradientColor = colorizer.GradientColor;
            }
        }
    }
    /// <summary>
    /// Picks palette colors by item index, or by group index when ColorizeGroups is set.
    /// </summary>
    public class TreeMapPaletteColorizer : TreeMapPaletteColorizerBase {
        bool colorizeGroups = false;
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapPaletteColorizerColorizeGroups"), DefaultValue(false), XtraSerializableProperty()]
        public bool ColorizeGroups {
            get { return colorizeGroups; }
            // Changing the flag either way marks the colorizer as not default.
            set {
                if (colorizeGroups != value) {
                    ApplyPropertyChanging();
                    colorizeGroups = value;
                    MakeColorizerNotDefault();
                    RaiseColorizerChanged();
                }
            }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected internal override bool IsDefault {
            get { return base.IsDefault; }
        }
        protected override TreeMapElement CreateColorizer() {
            return new TreeMapPaletteColorizer();
        }
        /// <summary>
        /// Serialization is needed whenever ColorizeGroups is true, even if the base has nothing
        /// else to save.
        /// </summary>
        protected internal override bool ShouldSerialize() {
            return ColorizeGroups || base.ShouldSerialize();
        }
        /// <summary>
        /// For example, with ItemIndex 4 and GroupIndex 1, this uses GetColor(4), or GetColor(1)
        /// when ColorizeGroups is true. Group items get Color.Empty.
        /// </summary>
        protected override Color GetItemColor(DevExpress.TreeMap.ITreeMapItem item, TreeMapItemGroupInfo group) {
            if(!TreeMap.Native.TreeMapItemHelper.IsGroupItem(item) && this.Palette != null && !this.Palette.IsEmpty)
                return this.ColorizeGroups ? this.Palette.GetColor(group.GroupIndex) : this.Palette.GetColor(group.ItemIndex);
            return Color.Empty;
        }
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapPaletteColorizer colorizer = obj as TreeMapPaletteColorizer;
            if(colorizer != null) {
                ColorizeGroups = colorizer.ColorizeGroups;
            }
        }
    }
    /// <summary>
    /// Gives group items GroupColor. Leaf items are colored by ColorizerCalculator from their
    /// value, the RangeStops and the palette.
    /// </summary>
    public class TreeMapRangeColorizer : TreeMapPaletteColorizerBase {
        Color groupColor = Color.Empty;
        /// <summary>
        /// Created once in the constructor and never reassigned, so its event subscriptions stay
        /// valid.
        /// </summary>
        DoubleCollection rangeStops;
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapRangeColorizerGroupColor"), XtraSerializableProperty()]
        public Color GroupColor {
            get { return groupColor; }
            set {
                if (groupColor != value) {
                    ApplyPropertyChanging();
                    groupColor = value;
                    RaiseColorizerChanged();
                }
            }
        }
        /// <summary>
        /// Designer and Xtra serialization skip the collection itself and persist
        /// RangeStopsSerializable instead.
        /// </summary>
        [DevExpressXtraTreeMapLocalizedDescription("TreeMapRangeColorizerRangeStops"), XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public DoubleCollection RangeStops { get { return rangeStops; } }
        [XtraSerializableProperty(), NonTestableProperty, EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), Browsable(false)]
        public string RangeStopsSerializable {
            // For example, stops 0, 50 and 100 are written as "0;50;100". The setter parses into a
            // temporary collection first, drops any unparsable pieces, then replaces the contents
            // through Clear and AddRange.
            get { return rangeStops.ToString(); }
            set {
                var newCollection = new DoubleCollection(value);
                rangeStops.Clear();
                rangeStops.AddRange(newCollection);
            }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected internal override bool IsDefault {
            get { return false; }
        }
        public TreeMapRangeColorizer() {
            rangeStops = new DoubleCollection();
            // The changing event triggers ApplyPropertyChanging before an edit, and the changed
            // event raises ColorizerChanged after it, the same order the property setters use.
            rangeStops.CollectionChanging += OnRnageStopChanging;
            rangeStops.CollectionChanged += OnRangeStopsChanged;
        }
        void OnRnageStopChanging(object sender, DevExpress.Utils.CollectionChangingEventArgs<double> e) {
            ApplyPropertyChanging();
        }
        void OnRangeStopsChanged(object sender, DevExpress.Utils.CollectionChangedEventArgs<double> e) {
            RaiseColorizerChanged();
        }
        bool ShouldSerializeGroupColor() {
            return GroupColor != Color.Empty;
        }
        bool ShouldSerializeRangeStops() {
            return rangeStops != null;
        }
        void ResetGroupColor() {
            GroupColor = Color.Empty;
        }
        void ResetRangeStops() {
            rangeStops.Clear();
        }
        protected override TreeMapElement CreateColorizer() {
            return new TreeMapRangeColorizer();
        }
        protected override Color GetItemColor(DevExpress.TreeMap.ITreeMapItem item, TreeMapItemGroupInfo group) {
            // Group items always get GroupColor, which is Color.Empty unless it has been set.
            if(TreeMap.Native.TreeMapItemHelper.IsGroupItem(item))
                return GroupColor;
            return ColorizerCalculator.GetItemColor(item, this.RangeStops, this.Palette);
        }
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapRangeColorizer colorizer = obj as TreeMapRangeColorizer;
            if(colorizer != null) {
                this.GroupColor = colorizer.GroupColor;
                // Copies the stop values into this colorizer's own collection rather than taking
                // the source's collection.
                this.RangeStops.Clear();
                this.RangeStops.AddRange(colorizer.RangeStops);
            }
        }
    }
}
