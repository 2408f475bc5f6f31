/*
 * Base form on CYFormEditorNew. The constructor runs the designer setup, then A4FrmBaseInit, which
 * removes the sttMain and toolMain controls from the form when they exist. An override of that
 * method runs before the derived form's constructor body.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using JalriMex.Common.UI;

namespace JalriMex.CYBELIX.UI.A4.Common
{
    public partial class A4FrmBase : CYFormEditorNew
    {
        #region Init

        public A4FrmBase()
        {
            InitializeComponent();

            A4FrmBaseInit();
        }

        public virtual void A4FrmBaseInit()
        {
            if (sttMain != null)
                this.Controls.Remove(sttMain);
            if (toolMain != null)
                this.Controls.Remove(toolMain);
        }

        /// <summary>
        /// Hides the inherited DesignMode. It is true when LicenseManager reports design time, or
        /// when the process is named devenv in any letter case.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool bRet = false;

                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    bRet = true;
                    return bRet;
                }

                if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    bRet = true;
                    return bRet;
                }

                return bRet;
            }
        }

        #endregion
    }

}
