/*
 * Loads an embedded PNG as a new Bitmap on each access.
 */
using System.Drawing;

namespace ReceiveGoods.Properties
{
	internal class Resources
	{
		internal static Bitmap 返回图标
		{
			get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("返回图标.png")); }
		}
	}
}
