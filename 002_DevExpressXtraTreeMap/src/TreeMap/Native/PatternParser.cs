using System.Text.RegularExpressions;

namespace DevExpress.TreeMap.Native {
	/// <summary>
	/// The values a pattern can name: {L} the label, {V} the value.
	/// </summary>
	public enum PatternConstants { Label, Value }
	/// <summary>
	/// Gives the value of one placeholder from the parser's context.
	/// </summary>
	public abstract class PatternDataProvider {
		readonly PatternConstants patternConstant;
		protected PatternDataProvider(PatternConstants patternConstant) {
			this.patternConstant = patternConstant;
		}
		protected PatternConstants PatternConstant { get { return patternConstant; } }
		public abstract object GetValue(object[] context);
	}
	public interface IPatternHolder {
		PatternDataProvider GetDataProvider(PatternConstants patternConstant);
	}
	/// <summary>
	/// Replaces {L} and {V}, each with an optional format such as {V:N2}, by the values the holder's
	/// providers give; other text, and placeholders it does not know, stay as they are.
	/// </summary>
	public class PatternParser {
		static readonly Regex placeholder = new Regex(@"\{(?<name>[LV])(:(?<format>[^}]*))?\}");
		readonly string pattern;
		readonly IPatternHolder holder;
		object[] context = new object[0];
		public PatternParser(string pattern, IPatternHolder holder) {
			this.pattern = pattern ?? string.Empty;
			this.holder = holder;
		}
		public void SetContext(object[] context) {
			this.context = context;
		}
		public string GetText() {
			return placeholder.Replace(pattern, match => {
				PatternConstants constant = match.Groups["name"].Value == "L" ? PatternConstants.Label : PatternConstants.Value;
				object value = holder.GetDataProvider(constant).GetValue(context);
				string format = match.Groups["format"].Success ? "{0:" + match.Groups["format"].Value + "}" : "{0}";
				return string.Format(format, value);
			});
		}
	}
}
namespace DevExpress.XtraTreeMap.Native {
	using DevExpress.TreeMap;
	using DevExpress.TreeMap.Native;
	/// <summary>
	/// Reads the label or value of the item that is the parser's context.
	/// </summary>
	public class TreeMapItemPatternProvider : PatternDataProvider {
		public TreeMapItemPatternProvider(PatternConstants patternConstant) : base(patternConstant) { }
		public override object GetValue(object[] context) {
			ITreeMapItem item = context.Length > 0 ? context[0] as ITreeMapItem : null;
			if(item == null) return null;
			return PatternConstant == PatternConstants.Label ? (object)item.Label : item.Value;
		}
	}
	public class ToolTipPatternProvider : TreeMapItemPatternProvider {
		public ToolTipPatternProvider(PatternConstants patternConstant) : base(patternConstant) { }
	}
}
