namespace DevExpress.XtraTreeMap.Native {
	public static class ElementHelper {
		/// <summary>
		/// Hands the element to its new owner, through which its changes are reported.
		/// </summary>
		public static void ChangeOwner(object owner, IOwnedElement element) {
			if(element != null)
				element.Owner = owner;
		}
	}
}
