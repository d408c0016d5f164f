/*
 * Wraps a raw window handle so it can be passed wherever Windows Forms expects an IWin32Window.
 */
using System;

namespace FolderSelect
{
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        #region Member Variables
        private IntPtr _hWnd;
        #endregion Member Variables

        #region Construction
        public WindowWrapper(IntPtr handle)
        {
            _hWnd = handle;
        }
        #endregion Construction

        #region IWin32Window Members
        /// <summary>
        /// Returns the constructor's handle unchanged, without validation, so IntPtr.Zero passes
        /// through as is.
        /// </summary>
        public IntPtr Handle { get { return _hWnd; } } 
        #endregion
    }
}
