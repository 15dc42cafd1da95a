/*
 * Runs a handler on a WinForms timer at a given interval. Subscribe creates and starts a new
 * timer, and Unsubscribe stops and disposes it, doing nothing when none exists.
 */
namespace DravoTec.WinForms.CategBar
{
	using System;
	using System.Windows.Forms;


	internal sealed class TickTimerService : IEventSubscriber
	{
		private Timer timer;


		public TickTimerService()
		{
		}


		void IEventSubscriber.Subscribe(int interval, EventHandler handler)
		{
			this.timer = new Timer();
			this.timer.Interval = interval;
			this.timer.Tick += handler;
			this.timer.Enabled = true;
		}


		void IEventSubscriber.Unsubscribe()
		{
			if (this.timer != null)
			{
				this.timer.Enabled = false;
				this.timer.Dispose();
				this.timer = null;
			}
		}
	}
}
