/*
 * Steps through a CommandCollection by position, keeping only an index; the non-generic Current
 * defers to the generic one, which fetches the command at that index through GetSub.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SysaVo.WinForms
{
    sealed class CommandCollectionEnumerator : IEnumerator<Command>
    {
        /// <summary>
        /// Starts at -1 so the first MoveNext lands on position 0.
        /// </summary>
        int m_index = -1;

        CommandCollection m_subCommands;

        public CommandCollectionEnumerator(CommandCollection subCommands)
        {
            m_subCommands = subCommands;
        }

        #region IEnumerator<Command> Members

        Command IEnumerator<Command>.Current
        {
            get
            {
                return m_subCommands.GetSub(m_index);
            }
        }

        #endregion

        #region IEnumerator Members

        public bool MoveNext()
        {
            m_index++;

            // Count is read on each call, so the end follows the collection's current size.
            return m_index < m_subCommands.Count;
        }

        public void Reset()
        {
            m_index = -1;
        }

        object IEnumerator.Current
		{
			get
			{
				return ((IEnumerator<Command>)this).Current;
			}
		}

		#endregion

		#region IDisposable Members

		void IDisposable.Dispose()
		{
		}

		#endregion
	}
}
