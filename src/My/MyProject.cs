namespace bravivo.My
{
	internal static class MyProject
	{
		internal static readonly MyForms Forms = new MyForms();

		internal sealed class MyForms
		{
			private Form2 _Form2;

			// The default instance: made anew when there is none or the last one was closed.
			public Form2 Form2 {
				get {
					if (_Form2 == null || _Form2.IsDisposed) {
						_Form2 = new Form2();
					}
					return _Form2;
				}
			}
		}
	}
}
