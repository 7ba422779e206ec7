using System;
using System.Collections.Generic;
using Android.Runtime;

using Java.Util;
using Com.Lansavan.Push.Logic.Notification;
using Com.Lansavan.Push.Data;

namespace Com.Lansavan.Push
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']"
	[Register ("com/lansavan/push/PushListener", "", "Com.Lansavan.Push.IPushListenerInvoker")]
	public interface IPushListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onFailedToRegisteredForPushNotifications' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onFailedToRegisteredForPushNotifications", "(Ljava/lang/String;)V", "GetOnFailedToRegisteredForPushNotifications_Ljava_lang_String_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnFailedToRegisteredForPushNotifications (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onPushNotificationOpened' and count(parameter)=2 and parameter[1][@type='com.lansavan.push.data.PushMessage'] and parameter[2][@type='com.lansavan.push.logic.notification.ActionButton']]"
		[Register ("onPushNotificationOpened", "(Lcom/lansavan/push/data/PushMessage;Lcom/lansavan/push/logic/notification/ActionButton;)V", "GetOnPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnPushNotificationOpened (Com.Lansavan.Push.Data.PushMessage p0, Com.Lansavan.Push.Logic.Notification.ActionButton p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onPushNotificationsReceived' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onPushNotificationsReceived", "(Ljava/util/Map;)V", "GetOnPushNotificationsReceived_Ljava_util_Map_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnPushNotificationsReceived (System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.push']/interface[@name='PushListener']/method[@name='onRegisteredForPushNotifications' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRegisteredForPushNotifications", "(Ljava/lang/String;)V", "GetOnRegisteredForPushNotifications_Ljava_lang_String_Handler:Com.Lansavan.Push.IPushListenerInvoker, LansaVanBindingsLibrary")]
		void OnRegisteredForPushNotifications (string p0);

	}
}
