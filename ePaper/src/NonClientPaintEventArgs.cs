/*
 * Bundles a Graphics, a bounds rectangle and a clip region into event data; all three are set only
 * by the constructor and then exposed read-only.
 */
using System;
using System.Drawing;

namespace ePaper
{
	/// <summary>
	/// The debugger steps over these trivial members instead of into them.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	public class NonClientPaintEventArgs : EventArgs
	{
		private Rectangle _bounds;
		private Region _clipRegion;
		private Graphics _graphics;
		
		public NonClientPaintEventArgs(Graphics g, Rectangle bounds, Region clipRegion)
		{
			this._graphics = g;
			this._bounds = bounds;
			this._clipRegion = clipRegion;
		}
		
		
		public Rectangle Bounds {
			get { return this._bounds; }
		}
		
		public Region ClipRegion {
			get { return this._clipRegion; }
		}
		
		public Graphics Graphics {
			get { return this._graphics; }
		}
	}
}
