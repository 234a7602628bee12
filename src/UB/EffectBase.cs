/*
 * Shares static state across every EffectBase: render textures cached by string key and an
 * inside-rendering flag.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UB
{
	public class EffectBase :  MonoBehaviour 
	{
		public static Dictionary<string, RenderTexture> AlreadyRendered = new Dictionary<string, RenderTexture>();
		static bool _insiderendering = false;
		public static bool InsideRendering
		{
			get
			{
				return _insiderendering;
			}
			set
			{
				_insiderendering = value;
			}
		}
	}	
}
