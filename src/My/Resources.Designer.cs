using System.Drawing;

namespace bravivo.My.Resources
{
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new global::System.Resources.ResourceManager("bravivo.My.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Icon fi {
			get { return (Icon)ResourceManager.GetObject("fi"); }
		}
		internal static Icon fo {
			get { return (Icon)ResourceManager.GetObject("fo"); }
		}
		internal static Icon _do {
			get { return (Icon)ResourceManager.GetObject("do"); }
		}
		internal static Icon de {
			get { return (Icon)ResourceManager.GetObject("de"); }
		}
		internal static Icon l {
			get { return (Icon)ResourceManager.GetObject("l"); }
		}
		internal static Icon note {
			get { return (Icon)ResourceManager.GetObject("note"); }
		}
	}
}
