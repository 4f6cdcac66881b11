/*
 * Connects .NET event handlers to a COM connection point for one event interface. The constructor
 * stores the container, and the first add_ call runs Init to look up the connection point and
 * create the sink list. Each add_ method advises a new sink helper, records the cookie the
 * connection point returns, and puts the one handler on that helper. All helpers, for every event,
 * share one list. Each remove_ method unadvises the first helper whose field for that event equals
 * the handler and drops it from the list. When the list's last helper goes, the connection point
 * is released and both fields are cleared, so the next add_ starts again with Init. Every add and
 * remove locks on the instance, so only one thread changes the list and connection point at a
 * time.
 */
namespace SynoZo
{
	using global::System;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices.ComTypes;
	using global::System.Collections;
	using global::System.Reflection;
	using global::System.Runtime;
	using global::System.Threading;

	internal sealed partial class ICPSAlbumCoreEvents_EventProvider : ICPSAlbumCoreEvents_Event, IDisposable
	{
		/// <summary>
		/// Set only by the constructor and never cleared, so Init can run again after the
		/// connection point has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per live subscription, for all events mixed together. It is null
		/// before the first add_ and again after the last helper is removed. The remove_ methods
		/// check for null and do nothing in that state.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Stays null until the first add_ runs Init, and is null again once the last subscription
		/// is removed. Every add_ tests this field, not the list, to decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from the add_ methods while they hold the instance lock, and only when the
		/// connection point is null. If FindConnectionPoint throws, neither field is assigned, so a
		/// later add_ tries the lookup again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// This is the interface ID of the event interface the container is asked for. Every
			// add_ and remove_ works against the single connection point it returns.
			Guid tgEventInterfaceId = new Guid("de9089b4-02b0-4e12-8bce-2580fc86b07f");
			// Any earlier list was already set to null together with the connection point, so
			// replacing it here never drops live sinks.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tgEventInterfaceId, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// A fresh, empty list is created on each Init, so a lookup after a full release begins
			// with no leftover helpers.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises its own new sink, even for a handler that is already subscribed.
		/// Subscribing the same handler twice makes two registrations with two cookies, and
		/// unsubscribing it once removes only one of them.
		/// </summary>
		public void add_OnAlbumCustomSortChanged(ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler handler)
		{
			// Every add_ and remove_ locks the same instance. A concurrent subscribe and
			// unsubscribe therefore cannot both see a null connection point or change the list at
			// the same moment.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					// Re-runs the lookup after an earlier remove_ released the connection point. A
					// provider can go through several subscribe and release cycles.
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				// If Advise throws, the sink is never added to the list and the finally block
				// still releases the lock. The connection point found by Init stays in place for
				// the next attempt.
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				// The cookie is the only key Unadvise accepts, so it must live on the helper that
				// remove_OnAlbumCustomSortChanged will later find.
				sinkHelper.m_dwCookie = dwCookie;
				// Only this delegate field is set on the new helper, and its other event fields
				// keep their null defaults. The null checks in the other remove_ methods rely on
				// this to skip the helper.
				sinkHelper.m_OnAlbumCustomSortChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans the shared list from index 0 and removes only the first helper whose custom-sort
		/// delegate equals the handler. A handler that was never added, or a call made after
		/// everything was released, changes nothing.
		/// </summary>
		public void remove_OnAlbumCustomSortChanged(ICPSAlbumCoreEvents_OnAlbumCustomSortChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is read before any removal. The later count <= 1 test therefore
					// means "the helper just removed was the only one left," whatever event it
					// served.
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							// Every entry is a sink helper, because the add_ methods are the only
							// code that fills the list.
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// The null check skips helpers that serve other events. Delegate
							// Equals then matches on the same target and method, so a newly
							// created delegate for the same instance method still matches. A null
							// handler never matches.
							if (sinkHelper.m_OnAlbumCustomSortChangedDelegate != null && sinkHelper.m_OnAlbumCustomSortChangedDelegate.Equals(handler))
							{
								// The helper is removed before Unadvise. If Unadvise throws, the
								// list no longer tracks that cookie.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: with three helpers, count is 3, so the connection point
								// stays after removal. With one helper, count is 1, so the
								// connection point is released and both fields become null.
								if (count <= 1)
								{
									// Releases this wrapper's reference to the connection point.
									// Nulling the field right after keeps later calls from using
									// the released object.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							// Example: with count 3 and the match at index 2, indexes 0 and 1
							// fail, index becomes 2, the helper at index 2 matches, and the loop
							// ends at the break. With no match, index reaches 3 and the loop ends.
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Registers a refresh-thumbnail handler on its own new sink. The cookie is stored before
		/// the handler, and both are stored before the helper enters the list, so a helper is never
		/// in the list without its cookie.
		/// </summary>
		public void add_OnRefreshThumbnail(ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnRefreshThumbnailDelegate = handler;
				// Helpers are appended, so the list keeps subscription order. Because remove_
				// returns the first match, that order decides which duplicate is unadvised.
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first helper whose refresh-thumbnail delegate equals the handler and unadvises
		/// it by that helper's cookie. Helpers that carry other events stay in the list and stay
		/// advised.
		/// </summary>
		public void remove_OnRefreshThumbnail(ICPSAlbumCoreEvents_OnRefreshThumbnailEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnRefreshThumbnailDelegate != null && sinkHelper.m_OnRefreshThumbnailDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// The release happens only when this was the last helper of any
								// kind. Other subscriptions that remain keep the shared connection
								// point alive.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an is-alive handler through the same path as every other event: lazy Init, a
		/// new sink, Advise, then the cookie and the handler on the helper.
		/// </summary>
		public void add_OnIsAlive(ICPSAlbumCoreEvents_OnIsAliveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				// The handler is assigned after Advise. A helper whose Advise failed is dropped
				// without ever holding a handler.
				sinkHelper.m_OnIsAliveDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If the list is null, because nothing was ever added or everything has been released, the
		/// method returns without touching the connection point.
		/// </summary>
		public void remove_OnIsAlive(ICPSAlbumCoreEvents_OnIsAliveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// A helper added for a different event has a null is-alive field, so
							// the null check skips it before Equals is called.
							if (sinkHelper.m_OnIsAliveDelegate != null && sinkHelper.m_OnIsAliveDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each album-created subscription costs one Advise round trip to the connection point,
		/// because sinks are never shared between handlers or events.
		/// </summary>
		public void add_OnAlbumCreated(ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumCreatedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one album-created subscription. Example: list [A, B, A] with handler A — count
		/// is 3 and index 0 matches, so only that first A is unadvised, and [B, A] remains with the
		/// connection point kept.
		/// </summary>
		public void remove_OnAlbumCreated(ICPSAlbumCoreEvents_OnAlbumCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Equals is called on the stored delegate with the handler as its
							// argument, so a null handler gives false instead of an exception.
							if (sinkHelper.m_OnAlbumCreatedDelegate != null && sinkHelper.m_OnAlbumCreatedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an album-removed handler. The lock is released in finally, so an exception from
		/// Init or Advise does not leave later subscribers blocked.
		/// </summary>
		public void add_OnAlbumRemoved(ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumRemovedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stops after the first album-removed match. A handler subscribed several times needs one
		/// call per subscription before it is fully detached.
		/// </summary>
		public void remove_OnAlbumRemoved(ICPSAlbumCoreEvents_OnAlbumRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnAlbumRemovedDelegate != null && sinkHelper.m_OnAlbumRemovedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								// Unadvise is given the cookie recorded when this helper was
								// advised, so only that helper's registration is cancelled.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to album-destroyed. If the connection point was released by an earlier
		/// remove_, Init looks it up again and starts a new list.
		/// </summary>
		public void add_OnAlbumDestroyed(ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumDestroyedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing an album-destroyed handler that is not in the list leaves the list and the
		/// connection point as they were. The loop simply runs out at index == count.
		/// </summary>
		public void remove_OnAlbumDestroyed(ICPSAlbumCoreEvents_OnAlbumDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnAlbumDestroyedDelegate != null && sinkHelper.m_OnAlbumDestroyedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the size from before RemoveAt, so a value of 1 means
								// the list is now empty.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Registers a cover-moniker-changed handler. As with every add_, the list receives the
		/// helper only after Advise succeeds.
		/// </summary>
		public void add_OnAlbumCoverMonikerChanged(ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumCoverMonikerChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for the cover-moniker-changed delegate only. Equal handlers subscribed to other
		/// events are not affected.
		/// </summary>
		public void remove_OnAlbumCoverMonikerChanged(ICPSAlbumCoreEvents_OnAlbumCoverMonikerChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnAlbumCoverMonikerChangedDelegate != null && sinkHelper.m_OnAlbumCoverMonikerChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// If other helpers remain, the connection point and list stay as
								// they are, so later remove_ calls can still find their own
								// helpers.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an album-name-changed handler. Because the new helper is appended, the list length
		/// always equals the number of successful Advise calls since the last release.
		/// </summary>
		public void add_OnAlbumNameChanged(ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumNameChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an album-name-changed handler. At most one helper is removed per call.
		/// </summary>
		public void remove_OnAlbumNameChanged(ICPSAlbumCoreEvents_OnAlbumNameChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Only the album-name-changed field is compared. A helper carrying a
							// different event with an equal delegate instance is left alone.
							if (sinkHelper.m_OnAlbumNameChangedDelegate != null && sinkHelper.m_OnAlbumNameChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to item-created. The connection point test happens under the lock, so two
		/// threads cannot both run Init and overwrite each other's list.
		/// </summary>
		public void add_OnItemCreated(ICPSAlbumCoreEvents_OnItemCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemCreatedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for the item-created handler. After a match the method breaks at once, so the
		/// shortened list is never indexed with the old count.
		/// </summary>
		public void remove_OnItemCreated(ICPSAlbumCoreEvents_OnItemCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnItemCreatedDelegate != null && sinkHelper.m_OnItemCreatedDelegate.Equals(handler))
							{
								// Once RemoveAt runs, the indexes of later helpers shift down by
								// one. The immediate break keeps the loop from ever using that
								// shifted index.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an item-destroyed handler on a new sink. The cookie is stored on the helper as the
		/// only link back to this registration.
		/// </summary>
		public void add_OnItemDestroyed(ICPSAlbumCoreEvents_OnItemDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemDestroyedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from item-destroyed. This is a no-op when the list is null, when it is
		/// empty, or when the handler has no match.
		/// </summary>
		public void remove_OnItemDestroyed(ICPSAlbumCoreEvents_OnItemDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnItemDestroyedDelegate != null && sinkHelper.m_OnItemDestroyedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: if item-destroyed was the sole remaining subscription,
								// count is 1 and the connection point is released. The next add_
								// of any kind runs Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to item-added. A null handler is advised and stored like any other, but no
		/// remove_ call can match it later.
		/// </summary>
		public void add_OnItemAdded(ICPSAlbumCoreEvents_OnItemAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemAddedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Looks for the first item-added helper equal to the handler, using Delegate Equals rather
		/// than reference identity.
		/// </summary>
		public void remove_OnItemAdded(ICPSAlbumCoreEvents_OnItemAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnItemAddedDelegate != null && sinkHelper.m_OnItemAddedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								// After this helper is unadvised the connection point no longer
								// holds it, even if the release below does not run.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an item-removed handler. It takes the same instance lock as Init and every remove_,
		/// so it serializes with them.
		/// </summary>
		public void add_OnItemRemoved(ICPSAlbumCoreEvents_OnItemRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemRemovedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one item-removed subscription in subscription order: the oldest matching helper
		/// goes first.
		/// </summary>
		public void remove_OnItemRemoved(ICPSAlbumCoreEvents_OnItemRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnItemRemovedDelegate != null && sinkHelper.m_OnItemRemovedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// This release is the only place the connection point is given
									// up.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an item-moniker-changed handler. Each subscription adds exactly one helper,
		/// one Advise call and one cookie.
		/// </summary>
		public void add_OnItemMonikerChanged(ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemMonikerChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from item-moniker-changed by finding that event's field on a helper and
		/// unadvising with the helper's cookie.
		/// </summary>
		public void remove_OnItemMonikerChanged(ICPSAlbumCoreEvents_OnItemMonikerChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Helpers whose item-moniker-changed field is null are skipped without
							// calling Equals.
							if (sinkHelper.m_OnItemMonikerChangedDelegate != null && sinkHelper.m_OnItemMonikerChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an item-thumbnail-changed handler. If the connection point already exists, Init is
		/// skipped and the existing list is reused.
		/// </summary>
		public void add_OnItemThumbnailChanged(ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemThumbnailChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching item-thumbnail-changed helper. Other events' helpers and
		/// later duplicates stay advised.
		/// </summary>
		public void remove_OnItemThumbnailChanged(ICPSAlbumCoreEvents_OnItemThumbnailChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnItemThumbnailChangedDelegate != null && sinkHelper.m_OnItemThumbnailChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: a list with one thumbnail helper and one name helper
								// has count 2. Removing the thumbnail helper keeps the connection
								// point for the name helper.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to item-name-changed. Subscribing the same handler twice gives two helpers
		/// and two cookies, and each must be removed separately.
		/// </summary>
		public void add_OnItemNameChanged(ICPSAlbumCoreEvents_OnItemNameChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemNameChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for the item-name-changed handler. A list that was nulled by an earlier release is
		/// treated as having nothing to remove.
		/// </summary>
		public void remove_OnItemNameChanged(ICPSAlbumCoreEvents_OnItemNameChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnItemNameChangedDelegate != null && sinkHelper.m_OnItemNameChangedDelegate.Equals(handler))
							{
								// The helper goes out of the list first, then the connection point
								// is told to drop its cookie.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an item-rotated handler. If Advise throws, the exception reaches the caller after
		/// the lock is released, and the list is left unchanged.
		/// </summary>
		public void add_OnItemRotated(ICPSAlbumCoreEvents_OnItemRotatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemRotatedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from item-rotated, removing at most one helper and releasing the connection
		/// point only if that helper was the last one.
		/// </summary>
		public void remove_OnItemRotated(ICPSAlbumCoreEvents_OnItemRotatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Delegate equality covers the target object and the method, so a
							// handler bound to a different instance of the same class does not
							// match.
							if (sinkHelper.m_OnItemRotatedDelegate != null && sinkHelper.m_OnItemRotatedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to item-changed through a new sink. Helpers are not pooled by event, so the
		/// list may hold many item-changed helpers.
		/// </summary>
		public void add_OnItemChanged(ICPSAlbumCoreEvents_OnItemChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnItemChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one item-changed subscription. The scan bound is the count read at the start,
		/// and the list is not changed until the match is found.
		/// </summary>
		public void remove_OnItemChanged(ICPSAlbumCoreEvents_OnItemChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnItemChangedDelegate != null && sinkHelper.m_OnItemChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// The fields are cleared only together with the release, so a
									// non-null list always goes with a live connection point.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a user-field-created handler. The lazy Init means the container is first queried
		/// here if no earlier subscription exists.
		/// </summary>
		public void add_OnUserFieldCreated(ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnUserFieldCreatedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from user-field-created. A call with no matching helper returns without any
		/// COM call.
		/// </summary>
		public void remove_OnUserFieldCreated(ICPSAlbumCoreEvents_OnUserFieldCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Only the user-field-created delegate is tested. The same helper
							// cannot match any other remove_ method, because its other fields are
							// null.
							if (sinkHelper.m_OnUserFieldCreatedDelegate != null && sinkHelper.m_OnUserFieldCreatedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to pre-destroy-user-field. The cookie is stored on the helper before the
		/// helper becomes visible in the list.
		/// </summary>
		public void add_OnPreDestroyUserField(ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPreDestroyUserFieldDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for the pre-destroy-user-field handler from the front of the list and stops at the
		/// first match.
		/// </summary>
		public void remove_OnPreDestroyUserField(ICPSAlbumCoreEvents_OnPreDestroyUserFieldEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnPreDestroyUserFieldDelegate != null && sinkHelper.m_OnPreDestroyUserFieldDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// When count was 1 this subscription was the last one, so the
								// connection point is released right after this final Unadvise.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a user-field-destroyed handler. This subscription shares the single connection
		/// point with every other event in this provider.
		/// </summary>
		public void add_OnUserFieldDestroyed(ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnUserFieldDestroyedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one user-field-destroyed subscription. Repeated calls with the same handler
		/// remove its duplicates one at a time, oldest first.
		/// </summary>
		public void remove_OnUserFieldDestroyed(ICPSAlbumCoreEvents_OnUserFieldDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// A null user-field-destroyed field marks a helper for another event
							// and is skipped without calling Equals.
							if (sinkHelper.m_OnUserFieldDestroyedDelegate != null && sinkHelper.m_OnUserFieldDestroyedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to user-field-added on a newly advised sink, and creates the connection point
		/// first if needed.
		/// </summary>
		public void add_OnUserFieldAdded(ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnUserFieldAddedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from user-field-added. Nothing happens if the provider has no list, for
		/// example right after the last removal.
		/// </summary>
		public void remove_OnUserFieldAdded(ICPSAlbumCoreEvents_OnUserFieldAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnUserFieldAddedDelegate != null && sinkHelper.m_OnUserFieldAddedDelegate.Equals(handler))
							{
								// Removing at the matched index keeps the relative order of the
								// other helpers, so later first-match searches keep the same
								// oldest-first rule.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a user-field-removed handler. The helper holds the handler in a field typed to this
		/// event only.
		/// </summary>
		public void add_OnUserFieldRemoved(ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnUserFieldRemovedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds and unadvises the first user-field-removed subscription equal to the handler.
		/// </summary>
		public void remove_OnUserFieldRemoved(ICPSAlbumCoreEvents_OnUserFieldRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnUserFieldRemovedDelegate != null && sinkHelper.m_OnUserFieldRemovedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Releasing here makes the next subscription call
									// FindConnectionPoint again on the stored container.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to user-field-changed. As with the other add_ methods, the helper is appended
		/// to the shared list after Advise succeeds.
		/// </summary>
		public void add_OnUserFieldChanged(ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnUserFieldChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from user-field-changed by first match. An unknown handler leaves every
		/// helper advised.
		/// </summary>
		public void remove_OnUserFieldChanged(ICPSAlbumCoreEvents_OnUserFieldChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Example: [ValueChanged X, Changed X] with handler X — index 0 is
							// skipped because its user-field-changed field is null, and index 1
							// matches.
							if (sinkHelper.m_OnUserFieldChangedDelegate != null && sinkHelper.m_OnUserFieldChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a user-field-value-changed handler. Each call opens a separate registration on the
		/// connection point.
		/// </summary>
		public void add_OnUserFieldValueChanged(ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnUserFieldValueChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the oldest matching user-field-value-changed subscription and leaves the rest of
		/// the list in order.
		/// </summary>
		public void remove_OnUserFieldValueChanged(ICPSAlbumCoreEvents_OnUserFieldValueChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnUserFieldValueChangedDelegate != null && sinkHelper.m_OnUserFieldValueChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// The last-helper test counts every event together, so this
								// event's helpers going away does not release the connection point
								// while others remain.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to album-user-fields-changed. Init is skipped when the connection point is
		/// already present.
		/// </summary>
		public void add_OnAlbumUserFieldsChanged(ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumUserFieldsChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from album-user-fields-changed. A missing list or a missing match makes
		/// this a no-op.
		/// </summary>
		public void remove_OnAlbumUserFieldsChanged(ICPSAlbumCoreEvents_OnAlbumUserFieldsChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Only a non-null album-user-fields-changed delegate equal to the
							// handler qualifies.
							if (sinkHelper.m_OnAlbumUserFieldsChangedDelegate != null && sinkHelper.m_OnAlbumUserFieldsChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a keyword-created handler on its own advised sink and records its cookie for later
		/// removal.
		/// </summary>
		public void add_OnKeywordCreated(ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnKeywordCreatedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first keyword-created subscription that matches. Duplicates need repeated
		/// calls.
		/// </summary>
		public void remove_OnKeywordCreated(ICPSAlbumCoreEvents_OnKeywordCreatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnKeywordCreatedDelegate != null && sinkHelper.m_OnKeywordCreatedDelegate.Equals(handler))
							{
								// The list shrinks by one here, and the break that follows leaves
								// the loop before the shrunken list is read again.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to pre-destroy-keyword. Creating a helper and advising it both happen inside
		/// the lock.
		/// </summary>
		public void add_OnPreDestroyKeyword(ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPreDestroyKeywordDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from pre-destroy-keyword. Example: list [P], count 1, index 0 matches, the
		/// cookie is unadvised, and the connection point is released.
		/// </summary>
		public void remove_OnPreDestroyKeyword(ICPSAlbumCoreEvents_OnPreDestroyKeywordEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// The null test comes first, so a helper carrying another event never
							// has Equals called on a null field.
							if (sinkHelper.m_OnPreDestroyKeywordDelegate != null && sinkHelper.m_OnPreDestroyKeywordDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a keyword-destroyed handler. A failure in Init or Advise leaves the list exactly as
		/// it was before the call.
		/// </summary>
		public void add_OnKeywordDestroyed(ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnKeywordDestroyedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one keyword-destroyed subscription and cancels its registration with the cookie
		/// stored on that helper.
		/// </summary>
		public void remove_OnKeywordDestroyed(ICPSAlbumCoreEvents_OnKeywordDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnKeywordDestroyedDelegate != null && sinkHelper.m_OnKeywordDestroyedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Release happens only after the matching Unadvise, so the
									// connection point is still valid when the cookie is
									// cancelled.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to keyword-renamed. The same handler may be added many times, and each time
		/// produces a new helper.
		/// </summary>
		public void add_OnKeywordRenamed(ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnKeywordRenamedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from keyword-renamed by scanning the shared list for the first equal
		/// delegate in that field.
		/// </summary>
		public void remove_OnKeywordRenamed(ICPSAlbumCoreEvents_OnKeywordRenamedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Helpers for other events have no keyword-renamed delegate and fail
							// this test at the null check.
							if (sinkHelper.m_OnKeywordRenamedDelegate != null && sinkHelper.m_OnKeywordRenamedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a keyword-rebound handler. Its helper joins the same list and connection point used
		/// by all other events.
		/// </summary>
		public void add_OnKeywordsReBound(ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnKeywordsReBoundDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching keyword-rebound subscription. If none matches, the loop ends
		/// when index reaches count.
		/// </summary>
		public void remove_OnKeywordsReBound(ICPSAlbumCoreEvents_OnKeywordsReBoundEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnKeywordsReBoundDelegate != null && sinkHelper.m_OnKeywordsReBoundDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Count is the pre-removal size, so a provider whose only
								// subscription is keyword-rebound releases its connection point
								// here.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to keyword-added. The lock makes the check of the connection point, the call
		/// to Init and the append one step as seen by other threads.
		/// </summary>
		public void add_OnKeywordAdded(ICPSAlbumCoreEvents_OnKeywordAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnKeywordAddedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from keyword-added. A null list from a prior release is treated as empty.
		/// </summary>
		public void remove_OnKeywordAdded(ICPSAlbumCoreEvents_OnKeywordAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Delegate equality, not reference identity, decides the match, so a
							// handler recreated from the same method and target still
							// unsubscribes.
							if (sinkHelper.m_OnKeywordAddedDelegate != null && sinkHelper.m_OnKeywordAddedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a keyword-removed handler and appends its helper after the older subscriptions.
		/// </summary>
		public void add_OnKeywordRemoved(ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnKeywordRemovedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the oldest keyword-removed subscription equal to the handler. The rest of the
		/// list keeps its order.
		/// </summary>
		public void remove_OnKeywordRemoved(ICPSAlbumCoreEvents_OnKeywordRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnKeywordRemovedDelegate != null && sinkHelper.m_OnKeywordRemovedDelegate.Equals(handler))
							{
								// The matched helper is dropped from tracking before its cookie is
								// cancelled on the connection point.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to search-completed. Each search-completed handler gets its own advised sink
		/// and cookie.
		/// </summary>
		public void add_OnSearchCompleted(ICPSAlbumCoreEvents_OnSearchCompletedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnSearchCompletedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one search-completed handler. The scan is linear in the number of live
		/// helpers of every event.
		/// </summary>
		public void remove_OnSearchCompleted(ICPSAlbumCoreEvents_OnSearchCompletedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Example: [SearchCompleted A, SearchCompleted B] with handler B —
							// count 2, index 0 fails Equals, index 1 matches, and one helper
							// remains.
							if (sinkHelper.m_OnSearchCompletedDelegate != null && sinkHelper.m_OnSearchCompletedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a sort-field-changed handler. If this is the first subscription since a release,
		/// Init recreates the list first.
		/// </summary>
		public void add_OnAlbumSortFieldChanged(ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumSortFieldChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching sort-field-changed subscription. Helpers for other events are
		/// not disturbed.
		/// </summary>
		public void remove_OnAlbumSortFieldChanged(ICPSAlbumCoreEvents_OnAlbumSortFieldChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnAlbumSortFieldChangedDelegate != null && sinkHelper.m_OnAlbumSortFieldChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Released only when no other subscription of any event
									// remains in the list.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to sort-order-changed. Advise must succeed before the helper is tracked.
		/// </summary>
		public void add_OnAlbumSortOrderChanged(ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ICPSAlbumCoreEvents_SinkHelper sinkHelper = new ICPSAlbumCoreEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAlbumSortOrderChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one sort-order-changed handler. An absent handler, a null list or an empty
		/// list all leave state unchanged.
		/// </summary>
		public void remove_OnAlbumSortOrderChanged(ICPSAlbumCoreEvents_OnAlbumSortOrderChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ICPSAlbumCoreEvents_SinkHelper sinkHelper = (ICPSAlbumCoreEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Only the sort-order-changed field is compared, and only when it is
							// non-null.
							if (sinkHelper.m_OnAlbumSortOrderChangedDelegate != null && sinkHelper.m_OnAlbumSortOrderChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							int nextIndex = index + 1;
							index = nextIndex;
							if (nextIndex >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container. No COM lookup happens until the first add_. The cast throws
		/// InvalidCastException if the object does not implement IConnectionPointContainer.
		/// </summary>
		public ICPSAlbumCoreEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Ends the provider's life: it has no finalizer of its own, so only the runtime's
		/// finalization is suppressed.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
