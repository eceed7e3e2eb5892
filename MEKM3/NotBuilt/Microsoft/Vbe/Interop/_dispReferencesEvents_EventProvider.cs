/*
 * Exposes the COM connection point of a references event source as .NET add and remove methods for
 * the ItemAdded and ItemRemoved events. The connection point is looked up lazily on the first add.
 * Every added handler gets its own sink helper, advised separately and kept with its cookie in one
 * list shared by both events. Removing a handler unadvises its helper, and removing the last
 * helper of either kind releases the connection point, so the next add looks it up again. All add
 * and remove calls lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
namespace Microsoft.Vbe.Interop
{

internal sealed partial class _dispReferencesEvents_EventProvider : _dispReferencesEvents_Event, System.IDisposable
{
    UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Looks up the connection point for the event interface's GUID on the container passed to the
    /// constructor, and starts an empty helper list.
    /// </summary>
    private void Init()
    {
        UCOMIConnectionPoint tmp;
        System.Guid v = new System.Guid(0x0002E118, 0, 0, 0xc0, 0, 0, 0, 0, 0, 0, 0x46);
        m_ConnectionPointContainer.FindConnectionPoint(ref v, out tmp);
        m_ConnectionPoint = (UCOMIConnectionPoint) tmp;
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    System.Collections.ArrayList m_aEventSinkHelpers;

    UCOMIConnectionPoint m_ConnectionPoint;

    public void add_ItemRemoved(_dispReferencesEvents_ItemRemovedEventHandler handler)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (null == m_ConnectionPoint)
                Init();
            // One helper per handler, so adding the same delegate twice advises twice and needs
            // two removals.
            _dispReferencesEvents_SinkHelper tmp = new _dispReferencesEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(tmp, out cookie);
            tmp.m_dwCookie = cookie;
            tmp.m_ItemRemovedDelegate = handler;
            m_aEventSinkHelpers.Add(tmp);
        }
        finally
        {
			System.Threading.Monitor.Exit(this);
        }
    }

    public void remove_ItemRemoved(_dispReferencesEvents_ItemRemovedEventHandler handler)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int count;
            count = m_aEventSinkHelpers.Count;
            int index = 0;
            if (0 < count)
            {
                do
                {
                    _dispReferencesEvents_SinkHelper tmp = (_dispReferencesEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (null != tmp.m_ItemRemovedDelegate && tmp.m_ItemRemovedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // count was taken before RemoveAt, so 1 means the list is now empty. The
                        // COM object is released and both fields are cleared, so the next add runs
                        // Init again.
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                } while (index < count);
            }
        }
        finally
        {
			System.Threading.Monitor.Exit(this);
        }
    }

    public void add_ItemAdded(_dispReferencesEvents_ItemAddedEventHandler handler)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (null == m_ConnectionPoint)
                Init();
            _dispReferencesEvents_SinkHelper tmp = new _dispReferencesEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(tmp, out cookie);
            tmp.m_dwCookie = cookie;
            tmp.m_ItemAddedDelegate = handler;
            m_aEventSinkHelpers.Add(tmp);
        }
        finally
        {
			System.Threading.Monitor.Exit(this);
        }
    }

    public void remove_ItemAdded(_dispReferencesEvents_ItemAddedEventHandler handler)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int count;
            count = m_aEventSinkHelpers.Count;
            int index = 0;
            if (0 < count)
            {
                do
                {
                    _dispReferencesEvents_SinkHelper tmp = (_dispReferencesEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (null != tmp.m_ItemAddedDelegate && tmp.m_ItemAddedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                } while (index < count);
            }
        }
        finally
        {
			System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Only stores the container; nothing is looked up until the first handler is added.
    /// </summary>
    public _dispReferencesEvents_EventProvider(object pointContainerObject)
    {
        m_ConnectionPointContainer = (UCOMIConnectionPointContainer) pointContainerObject;
    }

	public void Dispose()
	{
		Finalize();
		System.GC.SuppressFinalize(this);
	}

}

}
