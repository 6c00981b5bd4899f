/*
 * Computes a normalized camera viewport rect that letterboxes or pillarboxes the screen to an
 * aspect between 16:9 and 16:10. The static ratioRect getter runs detection once through a
 * temporary instance and caches the result in static fields. The rect stays full-screen (0,0,1,1)
 * when the screen already falls within that range.
 */
using UnityEngine;

namespace RHUtil
{
	public class CameraRatio
	{
		private static bool isInitialized = false;
		private static Rect _ratioRect = new Rect ( 0 , 0, 1, 1);

		public static Rect ratioRect 
		{
			get 
			{
				if (!isInitialized)
				{
					new CameraRatio().DetectTargetRatio();
				}

				return _ratioRect;
			}
		}

		public bool needToChangeRatio;

		Vector2 originRatio = new Vector2();
		Vector2 targetRatio = new Vector2();

		private void DetectTargetRatio ()
		{
			originRatio = GetCurrentRatio ();
			targetRatio = GetProperRatio (originRatio);

			if (originRatio != targetRatio)
			{
				_ratioRect = GetProperCameraRatio (originRatio, targetRatio);
				needToChangeRatio = true;
			}

			isInitialized = true;
		}

		private Rect GetProperCameraRatio (Vector2 origin, Vector2 target)
		{
			Vector2 refScreenSize = new Vector2();

			refScreenSize.x = (Screen.height <= Screen.width) ? Screen.width : Screen.height;
			refScreenSize.y = (Screen.height <= Screen.width) ? Screen.height : Screen.width;

			// A height below 9 means the screen is wider than 16:9, so the width shrinks.
			// Otherwise it is taller than 16:10, so the height shrinks.
			if (origin.y < 9)
			{
				float tempX = 0; 
				float tempWidth = 0;
				
				// Example: 2560x1080 targets 16:9, so the width is 1080/9*16/2560 = 0.75 and x =
				// 0.125, which centres the view.
				tempWidth  = refScreenSize.y / target.y * target.x / refScreenSize.x;
				tempX = (1f - tempWidth) / 2 ;
				
				return new Rect (tempX, 0f, tempWidth, 1f);
			}
			else
			{
				float tempY = 0; 
				float tempHeight = 0;
				
				tempHeight = (refScreenSize.x / target.x * target.y) / refScreenSize.y;
				tempY = (1f - tempHeight) / 2;
				
				return new Rect (0f, tempY, 1f, tempHeight);
			}
		}

		private bool IsIPAD()
		{
			return false;
		}

		private Vector2 GetCurrentRatio ()
		{
			return new Vector2 (16, Screen.height / (Screen.width / 16f));			
		}

		private Vector2 GetProperRatio (Vector2 currentRatio)
		{
			Vector2 ret = new Vector2 ();

			ret.x = currentRatio.x; 

			if (IsIPAD())
			{
				ret.y = 9;
			}
			else if (currentRatio.y > 10)
			{
				ret.y = 10;
			}
			else if (currentRatio.y < 9)
			{
				ret.y = 9;
			}
			else
			{
				ret.y = currentRatio.y;
			}

			return ret;
		}
	}
}
