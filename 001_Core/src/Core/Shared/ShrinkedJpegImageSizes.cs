using System;

using Android.Graphics.Drawables;
using Android.Widget;
using Android.Graphics;

namespace Core.Shared
{
	//returns the new image sizes using its required wideness
	//is currently only used in camera activity to calculate the best quality scale for an image
	//to save storage space
	public class ShrinkedJpegImageSizes
	{
		/// <summary>
		/// Keeps the aspect ratio and sets the longer side to sizeLargestSide, rounding the other.
		/// E.g. 4000x3000 at 1000 gives 1000x750. A source side of zero divides to infinity or NaN.
		/// </summary>
		public ShrinkedJpegImageSizes (int sourceX, int sourceY, int sizeLargestSide)
		{
			if(sourceX > sourceY)
			{
				Logger.Debug("ShrinkedJpegImageSizes", "sourceX = " + sourceX + ", sourceY = " + sourceY);
				DestinationSizeX = sizeLargestSide;
				DestinationSizeY = (int)Math.Round(((float)sizeLargestSide / sourceX) * sourceY);
			}
			else if(sourceX == sourceY) 
			{
				DestinationSizeX = sizeLargestSide;
				DestinationSizeY = sizeLargestSide;
			}
			else 
			{
				DestinationSizeY = sizeLargestSide;
				DestinationSizeX = (int)Math.Round(((float)sizeLargestSide / sourceY) * sourceX);
			}
		}
		
		
		public int DestinationSizeX { get; private set; }
		
		public int DestinationSizeY { get; private set; }
			
	}
}
