/*
 * Connects the main form to the quick-quote web service and builds a shared QuoteUIData tree of
 * processes, materials, finishes and lead times. It also holds a few ribbon button handlers.
 * InitQQClientConnection first authenticates through GetUserID, sending the user back through
 * registration after each failure, and then logs a login action event. It then queries the service
 * one level at a time, and each level's stored IDs drive the calls for the next; a failed or empty
 * fetch at any level ends the process. Progress goes to webAccessThread after each level, and the
 * finished tree is handed to objPropCtrl when that control exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.Web.Services;
using System.Management;

namespace IxvoLio
{
    public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region ProductAutoUpdate Stuff
        /// <summary>
        /// ProductAutoUpdate stuff
        /// </summary>
        private static System.Threading.Thread prdUpdateThread = null;
        private static IxvoLio.ProductAutoUpdater.ProductAutoUpdaterService prdUpdateService = null;
        private static UIComponents.FileSaveProgress fileSaveProgress = null;
        private static int percentDone = -1;
        private static bool promptNoUpdate = false;
        private static String updaterBatchFile = "C:\\Program Files\\Cymenia\\IxvoLio\\RunUpdate.BAT";

        #endregion


        #region QQCLIENT INITIALIZATION

        private delegate void EnableMQCallBack(String dummyStr);

        /// <summary>
        /// The signature matches ProcessParameters. App.SIApp_StartupNextInstance invokes it on the
        /// UI thread, passing the form as sender and the command-line arguments of a later launch.
        /// </summary>
        public delegate void ProcessParametersDelegate(object sender, string[] stlFiles);

        private delegate void keepRunningDelegate();

        private void InitQQClientConnection()
        {
            // A non-null quoteUIData marks a load that already finished, so repeat calls do
            // nothing; the failure paths below set it back to null first.
            if (quoteUIData != null)
            {
                return;
            }
            // check for .net 3.0 if needed
            bool isAnException = true;
            // Seeded non-empty so the login loop runs at least once. Afterwards it holds the error
            // text from each service call, where an empty string means success.
            String notUsedThreadResult = "some dummy msg";

            try
            {
                IxvoLio.quoteService.QuickQuoteClient proxy = null;
                int attemptCount = 0;
                // Loops until GetUserID returns an empty error string. An exception leaves the
                // string unchanged, so the loop goes round again after the user has been asked to
                // register anew.
                while (notUsedThreadResult != "")
                {
                    try
                    {
                        // Counts every attempt, failed or not. The catch below ends the process
                        // once an exception arrives on the fourth or a later attempt, since 4 > 3.
                        attemptCount++;
                        proxy = new IxvoLio.quoteService.QuickQuoteClient();
                        // The outer catch adds the .NET 3.0 hint only while this flag is still
                        // true, that is, while no QuickQuoteClient has been constructed.
                        isAnException = false;
                        proxy.ClientCredentials.UserName.UserName = intRepParams.UserName;
                        proxy.ClientCredentials.UserName.Password = intRepParams.UserPassword;
                        // UserID is filled through the out parameter and is passed to every later
                        // service call in this method.
                        notUsedThreadResult = proxy.GetUserID(intRepParams.UserName, intRepParams.UserPassword, out UserID);
                        if (notUsedThreadResult != "")
                        {
                            UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                            cMsg.ShowMessageModal("User [" + intRepParams.UserName + "] is unknown",
                                "Quote Connection Creation", UIComponents.UIMessageBoxButtons.OK);

                            // A non-empty result means the name was rejected. The stored
                            // registration is cleared and saved, and VerifyUser prompts again; if
                            // the user is still not registered, the method leaves with quoteUIData
                            // still null.
                            intRepParams.SetRegistrationData("");
                            SaveApplicationData();
                            userWarned = false;
                            VerifyUser();
                            if (!intRepParams.IsARegisteredUser) return;
                        }
                    }
                    catch (Exception eTryToProceed)
                    {
                        UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                        cMsg.ShowMessageModal("User: " + intRepParams.UserName
                            + " could not be authenticated \r\nas a quoting client.\r\n"
                            + eTryToProceed.Message, "Quote Client Connection",
                            UIComponents.UIMessageBoxButtons.OK);

                        // Registration is cleared on every exception, so the VerifyUser call below
                        // asks for credentials again before the next attempt.
                        intRepParams.SetRegistrationData("");
                        SaveApplicationData();
                        if (attemptCount > 3)
                        {
                            cMsg.ShowMessageModal("User: " + intRepParams.UserName
                               + " could not be authenticated \r\nas a quoting client.\r\nPlease try back later.", "Quote Client Connection",
                               UIComponents.UIMessageBoxButtons.OK);
                            // Killing the current process ends the application at once; no later
                            // line in this method runs.
                            Process pThisProc = Process.GetCurrentProcess();
                            pThisProc.Kill();
                        }
                        userWarned = false;
                        VerifyUser();
                    }
                }

                // created ActionEvent.Login event
                IxvoLio.quoteService.ActionEvent loginEvent = new IxvoLio.quoteService.ActionEvent();
                loginEvent.Login = intRepParams.UserName;
                loginEvent.Password = intRepParams.UserPassword;
                loginEvent.EventType = 20; // acMQInit
                notUsedThreadResult = proxy.CreateActionEvent(UserID, loginEvent);

                // load Process data
                BindingList<IxvoLio.quoteService.Process> qqProcess = proxy.GetProcesses(UserID, out notUsedThreadResult);
                // An error text, a null list and an empty list all count as failure here; the
                // material, finish and lead-time fetches below apply the same three checks.
                if (!notUsedThreadResult.Equals("") || qqProcess == null || qqProcess.Count == 0)
                {
                    quoteUIData = null;
                    UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                    cMsg.ShowMessageModal("Error obtaining process list: " + notUsedThreadResult, "Quote Connection Creation",
                        UIComponents.UIMessageBoxButtons.OK);
                    Process.GetCurrentProcess().Kill();
                }

                // Each of the five fetch stages adds 5, so a full run raises
                // webAccessCompletePercent by 25 over its value on entry.
                webAccessCompletePercent += 5;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                quoteUIData = new CommonComponents.QuoteUIData();

                CommonComponents.QuoteProcess quoteProc = null;
                foreach (IxvoLio.quoteService.Process p in qqProcess)
                {
                    // Keeps only processes whose upper-cased name contains one of these four
                    // substrings. For example, "Polyjet HD" becomes "POLYJET HD" and is kept,
                    // while a name with none of them gets no materials, finishes or lead times. A
                    // null ProcessName throws here and lands in the outer catch.
                    if (p.ProcessName.ToUpper().Contains("SLA")
                        || p.ProcessName.ToUpper().Contains("SLS")
                        || p.ProcessName.ToUpper().Contains("FDM")
                        || p.ProcessName.ToUpper().Contains("POLYJET"))
                    {
                        quoteProc = new CommonComponents.QuoteProcess();
                        quoteProc.processID = p.ProcessID;
                        quoteProc.processName = p.ProcessName;
                        quoteUIData.AddProcess(quoteProc);
                    }
                }

                webAccessCompletePercent += 5;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                CommonComponents.QuoteMaterial quoteMat = null;
                foreach (CommonComponents.QuoteProcess qqProc in quoteUIData.processList)
                {
                    // One GetMaterials call is made per kept process, using the process IDs stored
                    // in the loop above.
                    BindingList<IxvoLio.quoteService.Material> qqMat = proxy.GetMaterials(UserID, qqProc.processID, out notUsedThreadResult);
                    if (notUsedThreadResult != "" || qqMat == null || qqMat.Count == 0)
                    {
                        UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                        cMsg.ShowMessageModal("Error obtaining material list: " + notUsedThreadResult, "Quote Connection Creation",
                            UIComponents.UIMessageBoxButtons.OK);
                        Process.GetCurrentProcess().Kill();
                    }
                    foreach (IxvoLio.quoteService.Material mat in qqMat)
                    {
                        quoteMat = new CommonComponents.QuoteMaterial();
                        quoteMat.materialID = mat.MaterialID;
                        quoteMat.materialName = mat.MaterialName;
                        qqProc.AddMaterial(quoteMat);
                    }
                }

                webAccessCompletePercent += 5;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                CommonComponents.QuoteFinishes quoteFin = null;
                foreach (CommonComponents.QuoteProcess qqProc in quoteUIData.processList)
                {
                    // Processes without materials are skipped, so no finish call is made for them.
                    if (qqProc.ListSize() != 0)
                    {
                        foreach (CommonComponents.QuoteMaterial qqMat in qqProc.materialList)
                        {
                            // Finishes are requested for each material and process pair, so a
                            // material listed under two processes is queried twice.
                            BindingList<IxvoLio.quoteService.Finish> qqFin = proxy.GetFinishes(UserID, qqMat.materialID, qqProc.processID, out notUsedThreadResult);
                            if (notUsedThreadResult != "" || qqFin == null || qqFin.Count == 0)
                            {
                                UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                                cMsg.ShowMessageModal("Error obtaining finish list: " + notUsedThreadResult, "Quote Connection Creation",
                                    UIComponents.UIMessageBoxButtons.OK);
                                Process.GetCurrentProcess().Kill();
                            }
                            foreach (IxvoLio.quoteService.Finish fin in qqFin)
                            {
                                quoteFin = new CommonComponents.QuoteFinishes();
                                quoteFin.finishID = fin.FinishID;
                                quoteFin.finishName = fin.FinishName;
                                qqMat.AddFinish(quoteFin);
                            }
                        }
                    }
                }

                webAccessCompletePercent += 5;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                CommonComponents.QuoteLeadTime quoteLeadTime = null;
                foreach (CommonComponents.QuoteProcess qqProc in quoteUIData.processList)
                {
                    if (qqProc.ListSize() != 0)
                    {
                        foreach (CommonComponents.QuoteMaterial qqMat in qqProc.materialList)
                        {
                            if (qqMat.ListSize() != 0)
                            {
                                foreach (CommonComponents.QuoteFinishes fin in qqMat.finishList)
                                {
                                    // Lead times are requested for each process, material and
                                    // finish triple. For example, 2 processes with 3 materials
                                    // each and 2 finishes per material make 2*3*2 = 12 calls.
                                    BindingList<IxvoLio.quoteService.LeadTime> qqLtList
                                        = proxy.GetLeadTimes(UserID, fin.finishID, qqMat.materialID, qqProc.processID, out notUsedThreadResult);
                                    if (notUsedThreadResult != "" || qqLtList == null || qqLtList.Count == 0)
                                    {
                                        UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                                        cMsg.ShowMessageModal("Error obtaining lead times list: " + notUsedThreadResult, "Quote Connection Creation",
                                            UIComponents.UIMessageBoxButtons.OK);
                                        Process.GetCurrentProcess().Kill();
                                    }
                                    foreach (IxvoLio.quoteService.LeadTime qqLTime in qqLtList)
                                    {
                                        quoteLeadTime = new CommonComponents.QuoteLeadTime();
                                        quoteLeadTime.leadTimeID = qqLTime.LeadTimeID;
                                        quoteLeadTime.leadTimeName = qqLTime.Name;
                                        fin.AddLeadTime(quoteLeadTime);
                                    }
                                }
                            }
                        }
                    }
                }

                webAccessCompletePercent += 5;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                // With no objPropCtrl, the tree is built but not passed on. quoteUIData stays set,
                // so a later call returns early.
                if (objPropCtrl != null)
                {
                    // Passed by ref, so InitQuickQuoteClient can replace the quoteUIData field
                    // itself.
                    objPropCtrl.InitQuickQuoteClient(ref quoteUIData);
                    try
                    {
                        // Any exception from enabling the quoting controls is discarded, and the
                        // loaded data stays in place.
                        EnableDisableQuoting(true);
                    }
                    catch
                    {
                    }
                }
            }
            #region catches and finally
            catch (Exception e)
            {
                // Cleared so that quoteUIData never keeps a partly built tree.
                quoteUIData = null;
                UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                // BASIC INFO FOR .NET 3.0 ISSUE CHECK TO NOTIFY ON .NET 3.0 INSTALL STATUS IF NEEDED - start
                String xtraMsg = "";
                // The "install may be incomplete" line is added only if the v3.0 framework folder
                // exists; the pointer to more information is added whenever the flag is set.
                if (isAnException)
                {
                    // An empty preference falls back to the fixed URL below.
                    String dotNET30URL = userPreferences.DotNET30URL;
                    if (dotNET30URL == "")
                    {
                        dotNET30URL = "http://www.microsoft.com";
                    }
                    if (Directory.Exists(@"C:\WINDOWS\Microsoft.NET\Framework\v3.0"))
                    {
                        xtraMsg = "Your .NET 3.0 install may be incomplete." + "\r\n";
                    }
                    xtraMsg += "Please see " + dotNET30URL + " for more info regarding .NET 3.0" + "\r\n";
                }
                // BASIC INFO FOR .NET 3.0 ISSUE CHECK TO NOTIFY ON .NET 3.0 INSTALL STATUS IF NEEDED - end
                cMsg.ShowMessageModal(e.Message + xtraMsg, "Quote Client Connection",
                    UIComponents.UIMessageBoxButtons.OK);
                // Any exception raised by Kill itself is ignored.
                try
                {
                    Process.GetCurrentProcess().Kill();
                }
                catch
                {
                }
            }
            #endregion
        }

        #endregion

        #region DO LIGHTING

        private void buttonItemDOLighting_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region RECENT FILES UTILITIES

        private void buttonItemRecentFilesOptionRemoveAll_Click(object sender, EventArgs e)
        {
            // remove all recent files
            buttonItemClearAllRecentFile_Click(sender, e);
        }

        private void buttonItemRecentFilesOptionRemoveLast_Click(object sender, EventArgs e)
        {
            // remove specified recent
            if (recentFileIdx == -1)
            {
                return;
            }
            UIComponents.ThumbNailData tnData = new UIComponents.ThumbNailData(recentFilesFolder);
            int retVal = tnData.Remove(recentFileIdx);
            // The list is redrawn only when Remove returns the index that was asked for; any other
            // return value leaves the display as it is.
            if (retVal == recentFileIdx)
            {
                UpdateRecentlyOpenedUI();
            }
        }

        #endregion

        #region CONTEXT 3D OBJECT HELPERS

        private void buttonItemContextPartDelete_Click(object sender, EventArgs e)
        {
            DeleteSelected();
        }

        #endregion
	}
}
