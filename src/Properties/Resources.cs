/*
 * Loads the donate image by name from this assembly's compiled resource set.
 */
using System.Drawing;
using System.Resources;

namespace SiteVerify.Properties
{
	/// <summary>
	/// Reads the images in Resources.resx.
	/// </summary>
	internal class Resources
	{
		static ResourceManager resourceManager = new ResourceManager("SiteVerify.Properties.Resources", typeof(Resources).Assembly);

		internal static Bitmap donate
			{
			// Each read asks the manager again, and a name that is not found gives null, which the
			// cast passes through.
			get { return (Bitmap)resourceManager.GetObject("donate"); }
			}
		}
	}
