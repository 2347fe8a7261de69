/*
 * Declares three interfaces that shared Xamarin.Forms code can call for device services, analytics
 * tracking and local notifications. The file holds contracts only, with no behaviour of its own.
 */
using System;
using Xamarin.Forms;
using System.Windows;
using DorraVex;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ComponentModel;

namespace DorraVex
{
    #region Interfaces


    public interface IDeviceFeatures
    {
        void RegisterForRemoteNotificationTypes(object Param);
        /// <summary>
        /// The duration is given in milliseconds.
        /// </summary>
        void ThreadSleep(int milis);
        /// <summary>
        /// SetPreference and GetPreference share one string name as the key for a stored value.
        /// </summary>
        void SetPreference(string name, string value);
        string GetPreference(string name);
        void HideNetworkIndicator();
    }

    public interface IGoogleAnalytics
    {
        void StartGoogleAnalytics(string GoogleKey, object AndroidCtx, Boolean OptOut, int DispatchInterval, Boolean TrackUncaughtExceptions);
        void Dispatch();
        void RegisterScreen(string ScreenName);
        void RegisterEvent(string eCategory, string eAction, string eLabel, long eNumber);
        void RegisterSocial(string sAction, string sNetwork, string sTarget);
        void RegisterTransaction(string tTransactionID, string tAffiliate, double tRevenue, double tTax, double tShipping);
        /// <summary>
        /// Callers that omit Severity pass 0.
        /// </summary>
        void RegisterException(string Description, int Severity = 0);
        void RegisterTiming(string Category, long Elapsed, string Name, string Label);
    }

    public interface ILocalNotifications
    {
        /// <summary>
        /// Notifications are cancelled and looked up by a string key rather than by object.
        /// </summary>
        bool ScheduleNotification(ESLocalNotification loc);
        bool CancelNotification(string Key);
        bool ClearAllLocalNotifications();
        bool IsNotificationScheduled(string Key);
        /// <summary>
        /// The list is exposed through a getter only, so callers cannot replace it.
        /// </summary>
        IList<ESLocalNotification> ScheduledNotifications { get; }
    }

    #endregion
}
