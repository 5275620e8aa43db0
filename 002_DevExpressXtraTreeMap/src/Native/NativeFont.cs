/*
 * Wraps a GDI+ Font for the renderers; SetGdiPlusFont swaps it, and Dispose only sets the
 * IsDisposed flag without disposing the Font.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public class NativeFont : IDisposable {
		Font gdiPlusFont;
		bool isDisposed;
		public Font GdiPlusFont { get { 
			return gdiPlusFont; 
		} }
		internal bool IsDisposed { get { 
			return isDisposed; 
		} }
		public NativeFont(Font gdiPlusFont) {
			this.gdiPlusFont = gdiPlusFont;
		}
		public virtual void Dispose() {
			isDisposed = true;
		}
		protected internal void SetGdiPlusFont(Font gdiPlusFont) {
			this.gdiPlusFont = gdiPlusFont;
		}
	}
}
