/*
 * Copies every appSettings entry from App.config into BaseLogic.session before any form is
 * created, then runs BASV8020 as the main window.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 起動
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            initSession();
            Application.EnableVisualStyles();
            Application.Run(new BASV8020());
        }

        /// <summary>
        /// ログイン値（App.configのappSettings）をセッションに設定する
        /// </summary>
        public static void initSession()
        {
            foreach (string key in ConfigurationManager.AppSettings)
            {
                BaseLogic.session[key] = ConfigurationManager.AppSettings[key];
            }
        }
    }
}
