/*
 * Sends launcher analytics events: each public event method optionally runs validation and a
 * dev-side invoke, builds a property dictionary keyed by display names, and passes it to
 * MixpanelDestination.LogEvent. The two static fields, the environment and the strict flag, are
 * shared by every event method and are set only through InitObvolin, which SetupAnalytics calls.
 * SetupAnalytics must run before events carry the Prod environment; until then the environment is
 * null, which counts as non-Prod, so validation and logging run. SetupAnalytics also resolves the
 * player's global id, from LauncherPrefs or from ApiHandler, and hands it to the Mixpanel scene
 * object and Unity Analytics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using System.Threading.Tasks;
using mixpanel;
using Newtonsoft.Json;
using Dortanix.Client.Code.Components.Network;
using UnityEngine;
using UnityEngine.Analytics;

namespace Obvolin
{
    /// <summary>
    /// Being a static, non-nested class lets it host the GetStringValue extension method; its only
    /// state is the two static fields below.
    /// </summary>
    public static class ObvolinAnalytics
    {
        /// <summary>
        /// Extension method that maps an enum value to the text in its EnumStringAttribute, found
        /// by reflecting on the field of the same name.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            Type type = value.GetType();
            // Enum.GetName returns null for a value that matches no defined member, for example an
            // int cast to the enum that no member uses, so that case skips straight to the throw.
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    // The pattern match also covers a member that has no EnumStringAttribute: the
                    // lookup yields null, the match fails, and control falls through to the throw.
                    if (Attribute.GetCustomAttribute(field, typeof(EnumStringAttribute)) is EnumStringAttribute attr)
                    {
                        return attr.StringValue;
                    }
                }
            }
            // Reached for an undefined value, a missing field or a member without the attribute;
            // no fallback to the plain member name is attempted.
            throw new InvalidOperationException("Cannot convert Enum value to string: " + value);
        }

        public static void MixpanelOptOutTracking()
        {
            // Hands opt-out straight to MixpanelDestination; nothing here records the choice.
            MixpanelDestination.OptOutTracking();
        }

        public static void MixpanelOptInTracking()
        {
            // Counterpart of MixpanelDestination.OptOutTracking, again with no local state.
            MixpanelDestination.OptInTracking();
        }

        private static bool __STRICT__ = true; // the recommended default is "true" – this throws an exception if you pass in invalid props.
        /// <summary>
        /// Null until InitObvolin runs; since null compares unequal to ObvolinEnv.Prod, every
        /// non-Prod branch in the event methods runs before setup.
        /// </summary>
        private static ObvolinEnv? __ENV__ = null;

        private static void InitObvolin(ObvolinEnv env)
        {
            // Every call through this overload fixes strict mode to true, and SetupAnalytics uses
            // this overload, so strict is true after normal setup.
            InitObvolin(env, /* strict */ true);
        }

        private static void InitObvolin(ObvolinEnv env, bool strict)
        {
            // Both fields are set before the Prod check, so the environment is stored even when no
            // init meta call follows.
            __STRICT__ = strict;
            __ENV__ = env;
            // The init meta call is only made outside Prod, matching how the event methods skip
            // the invoke there.
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinInvoke.InvokeMeta("init", new List<ObvolinAssertMessage>());
            }
        }

        /////////////////////////////
        // Property Validations
        /////////////////////////////

        public static IEnumerable<ObvolinAssertMessage> AssertLogInTime(string logInTime)
        {
            // The id, the display name and the value go to AssertNonOptional; a null result means
            // the check passed, so this iterator yields either nothing or one message.
            var assertionFunFiewYL8d = ObvolinAssert.AssertNonOptional("OwlUoWpOXs", "Log in Time", logInTime);
            if (assertionFunFiewYL8d != null)
                yield return assertionFunFiewYL8d;
        }

        /// <summary>
        /// Like the other Assert methods, this is an iterator, so the check only runs when the
        /// sequence is enumerated, for example by List.AddRange.
        /// </summary>
        public static IEnumerable<ObvolinAssertMessage> AssertButtonID(string buttonId)
        {
            var assertionFunFWRd9XwD = ObvolinAssert.AssertNonOptional("WHN5QNiw5f", "Button ID", buttonId);
            if (assertionFunFWRd9XwD != null)
                yield return assertionFunFWRd9XwD;
        }

        public static IEnumerable<ObvolinAssertMessage> AssertServerName(string serverName)
        {
            var assertionFuniUndHpY = ObvolinAssert.AssertNonOptional("aAbEgW2NJX", "Server Name", serverName);
            if (assertionFuniUndHpY != null)
                yield return assertionFuniUndHpY;
        }

        public static IEnumerable<ObvolinAssertMessage> AssertFailureMessage(string failureMessage)
        {
            var assertionFunAtrOjCwi = ObvolinAssert.AssertNonOptional("cYj7TsM6Vr", "Failure Message", failureMessage);
            if (assertionFunAtrOjCwi != null)
                yield return assertionFunAtrOjCwi;
        }

        public static IEnumerable<ObvolinAssertMessage> AssertNewsItemName(string newsItemName)
        {
            var assertionFunS1KLWYiI = ObvolinAssert.AssertNonOptional("eOh1rpJNZ0", "News Item Name", newsItemName);
            if (assertionFunS1KLWYiI != null)
                yield return assertionFunS1KLWYiI;
        }

        /////////////////////////////
        // Event Methods
        /////////////////////////////

        public static void LoginSuccessful()
        {
            // Outside Prod this event is still passed to ObvolinInvoke, here with an empty
            // validation list because the event has no properties to check.
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("hew6GfWx7z", "c94a9aef41861ec19ff30638c2de422538a3a8699944464db6740d80dfca3e0c", validationMessages);
            }

            // The event carries no properties, so an empty dictionary is sent; the second
            // dictionary is also passed to the logger empty.
            var mixpanelProperties = new Dictionary<string, object>();
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                // The dev log shows the same dictionary that is then sent, so it reflects exactly
                // what Mixpanel receives.
                ObvolinLogger.LogEventSent("Login Successful", mixpanelProperties, obvolinLoggerProps);
            }
// Sent in every environment, including before SetupAnalytics has run.
MixpanelDestination.LogEvent("Login Successful", mixpanelProperties);

        }

        public static void ServerListOpened(bool openedAtStart)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("FM76fTaWzn", "a0de81777471a8694903dd481a61f069a0214b6e889dc0a789b830702d24574b", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            // Property keys are the human-readable names, so renaming one changes the property
            // name recorded for the event.
            mixpanelProperties.Add("Opened at Start", openedAtStart);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Server List Opened", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("Server List Opened", mixpanelProperties);

        }

        public static void ServerSelected(int gameId, string serverName)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
            var validationMessages = new List<ObvolinAssertMessage>();
                
            // AddRange enumerates AssertServerName, so the server name check actually runs at this
            // point.
            validationMessages.AddRange(AssertServerName(serverName));
                
            ObvolinInvoke.Invoke("CbzCPoFFDL", "56f534ff6c8de948953e754675db131476adfa550027904c4047824ab881fd3d", validationMessages);
            // Strict mode throws before the properties are built, so a failed check means the
            // event is never sent to Mixpanel; non-strict mode only logs and still sends.
            if (__STRICT__)
            {
                if (validationMessages.Count > 0)
                {
                    // Only the first validation message is placed in the exception; any later ones
                    // are dropped.
                    throw new System.ArgumentException($"Error sending event 'Server Selected': {validationMessages[0].Message}");
                }
            }
            else
            {
                // In non-strict mode each message is logged with an [obvolin] prefix and execution
                // continues to the send.
                foreach (var assertMessage in validationMessages)
                {
                    UnityEngine.Debug.Log($"[obvolin] {assertMessage.Message}");
                }
            }
            }

            // In Prod no check runs, so a null server name is added and sent as it is.
            var mixpanelProperties = new Dictionary<string, object>();
            mixpanelProperties.Add("Game ID", gameId);
            mixpanelProperties.Add("Server Name", serverName);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Server Selected", mixpanelProperties, obvolinLoggerProps);
            }
            // Reached only if the strict check passed, strict mode is off, or the environment is
            // Prod.
            MixpanelDestination.LogEvent("Server Selected", mixpanelProperties);
        }

        public static void SectorSelectionOpened()
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("ZH1wUZBXre", "74a8e3d5e34fe4f056b05f9f206b0ff3094bc1926f05ee20fe7300ea5145dcf1", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Sector Selection Opened", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("Sector Selection Opened", mixpanelProperties);
        }

        public static void SectorSelected(string sectorSelection)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("m2enJxiCL", "57cf85195b7431c39acf008ae56b7f80ad9d6c9e8abe4efc1c0aad556fdcd539", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            // The sector value has no Assert method, so null or empty values are sent without any
            // check.
            mixpanelProperties.Add("Sector Selection", sectorSelection);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Sector Selected", mixpanelProperties, obvolinLoggerProps);
            }

            MixpanelDestination.LogEvent("Sector Selected", mixpanelProperties);
        }

        public static void NewsPanelOpened(bool openedAtStart)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("dlPYN6TliX", "ea4e6f3889e448efd9b179a5438bb0be926341032f4df14d1399b5ebcb2306f1", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            // Same Opened at Start property as the server list event, so the two events can be
            // compared on it.
            mixpanelProperties.Add("Opened at Start", openedAtStart);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("News Panel Opened", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("News Panel Opened", mixpanelProperties);

        }

        public static void GameGuideSelected(bool hasJoinedAServer)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("pQPjq8-DtL", "009c82dbc4b579dd9089be5ea2bdc5bc9522c31e60e43acb12435007ba20caba", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            // The Has Joined a Server key is shared by the guide and the three button events, each
            // sending one bool.
            mixpanelProperties.Add("Has Joined a Server", hasJoinedAServer);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Game Guide Selected", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("Game Guide Selected", mixpanelProperties);
        }

        public static void RedditButtonSelected(bool hasJoinedAServer)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("A7jeclHGuA", "3f8b9ab08b60e78e53f2838f189e6bc944c4ec06bfe0bb162eee995c0a7ab5ec", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            // No validation applies to a bool property, so the validation list handed to Invoke
            // stays empty.
            mixpanelProperties.Add("Has Joined a Server", hasJoinedAServer);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Reddit Button Selected", mixpanelProperties, obvolinLoggerProps);
            }

            MixpanelDestination.LogEvent("Reddit Button Selected", mixpanelProperties);
        }

        public static void DiscordButtonSelected(bool hasJoinedAServer)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("s9N5Pa3cBv", "57c4c2029a0365d5506fc3ef90c379a60922bc5ef93ba62a0ff66afceccf0e96", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            mixpanelProperties.Add("Has Joined a Server", hasJoinedAServer);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Discord Button Selected", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("Discord Button Selected", mixpanelProperties);
        }

        public static void FoundABugButtonSelected(bool hasJoinedAServer)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("RC7qFtgdl7", "99f7a8ffb872480bd0cf35ae826b7b0d0095a7c8cd5b8d41125f020b533707b8", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            mixpanelProperties.Add("Has Joined a Server", hasJoinedAServer);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Found a Bug Button Selected", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("Found a Bug Button Selected", mixpanelProperties);
        }

        public static void UpdatingClientScreenShown()
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("f8WhF8vtkU", "c0ad93fce31c636a6618a43aace4bc5b5368ba041d42f3cda5c6e3f9681fdf78", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            var obvolinLoggerProps = new Dictionary<string, object>();
            // Dev-only logging, as in the other events; the send below happens in every
            // environment.
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Updating Client Screen Shown", mixpanelProperties, obvolinLoggerProps);
            }

            MixpanelDestination.LogEvent("Updating Client Screen Shown", mixpanelProperties);
        }

        public static void ClientUpdateStarted()
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("ufqV1cF6S7", "0ce6ef1072285c5a7e3b32a638f7a95015153a28e2514204724e2d20a5b24387", validationMessages);
            }

            // No properties; when started through the bool overload, a timer keyed to Client
            // Update Finished is already running.
            var mixpanelProperties = new Dictionary<string, object>();
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Client Update Started", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("Client Update Started", mixpanelProperties);
        }

        public static void ClientUpdateFinished(bool updatingClientScreenShownToUser)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("YN12JiHgr2", "65c32e11db0ed91be6d02cb645b2e0386560c5aefa7c0b813d96cfeb1991c5e1", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            // Records whether the updating screen was shown, alongside any timing started by
            // ClientUpdateStarted(true).
            mixpanelProperties.Add("Updating Client Screen Shown to User", updatingClientScreenShownToUser);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Client Update Finished", mixpanelProperties, obvolinLoggerProps);
            }


            MixpanelDestination.LogEvent("Client Update Finished", mixpanelProperties);
        }

        public static void NewsItemSelected(string newsItemName)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
            var validationMessages = new List<ObvolinAssertMessage>();
                
            // The news item name is the only checked property for this event.
            validationMessages.AddRange(AssertNewsItemName(newsItemName));
                
            ObvolinInvoke.Invoke("G7M_A9V6Vo", "fcb6c62d6db505d89cf73161e85c5359dedfa4c41f2ddda350ff66bff8705544", validationMessages);
            if (__STRICT__)
            {
                if (validationMessages.Count > 0)
                {
                    // The exception names the event, so a failure can be traced to this call.
                    throw new System.ArgumentException($"Error sending event 'News Item Selected': {validationMessages[0].Message}");
                }
            }
            else
            {
                foreach (var assertMessage in validationMessages)
                {
                    // Non-strict path logs the name check result and still sends the event.
                    UnityEngine.Debug.Log($"[obvolin] {assertMessage.Message}");
                }
            }
            }

            var mixpanelProperties = new Dictionary<string, object>();
            mixpanelProperties.Add("News Item Name", newsItemName);
            var obvolinLoggerProps = new Dictionary<string, object>();
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("News Item Selected", mixpanelProperties, obvolinLoggerProps);
            }

            MixpanelDestination.LogEvent("News Item Selected", mixpanelProperties);
        }

        public static void SuccessfullyOpenedClient(int gameId, string serverName)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
            var validationMessages = new List<ObvolinAssertMessage>();
                
            // Same server name check as ServerSelected; the game id is an int and is not checked.
            validationMessages.AddRange(AssertServerName(serverName));
                
            ObvolinInvoke.Invoke("dJPzNqE1pN", "143d6ebcb3aabee7a56fff0883e33514a5ffe6ae8b43f610c399e690e01f1a1e", validationMessages);
            if (__STRICT__)
            {
                if (validationMessages.Count > 0)
                {
                    throw new System.ArgumentException($"Error sending event 'Successfully Opened Client': {validationMessages[0].Message}");
                }
            }
            else
            {
                foreach (var assertMessage in validationMessages)
                {
                    UnityEngine.Debug.Log($"[obvolin] {assertMessage.Message}");
                }
            }
            }
            
            var mixpanelProperties = new Dictionary<string, object>();
            mixpanelProperties.Add("Game ID", gameId);
            // Game ID and Server Name use the same keys as ServerSelected, so both events share
            // those properties.
            mixpanelProperties.Add("Server Name", serverName);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Successfully Opened Client", mixpanelProperties, obvolinLoggerProps);
            }

            MixpanelDestination.LogEvent("Successfully Opened Client", mixpanelProperties);
        }

        public static void EmpireCreatedOnServer(int gameId, string serverName, bool success)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
            var validationMessages = new List<ObvolinAssertMessage>();
                
            validationMessages.AddRange(AssertServerName(serverName));
                
            // Only the server name is checked; the success flag is sent as given.
            ObvolinInvoke.Invoke("_ilwEzCcjL", "eb3651abdef153014e32323ae3a748d4a9d62f6b06b11f0d7a18eb5b26d9cdfc", validationMessages);
            if (__STRICT__)
            {
                if (validationMessages.Count > 0)
                {
                    throw new System.ArgumentException($"Error sending event 'Empire Created on Server': {validationMessages[0].Message}");
                }
            }
            else
            {
                foreach (var assertMessage in validationMessages)
                {
                    UnityEngine.Debug.Log($"[obvolin] {assertMessage.Message}");
                }
            }
            }

            var mixpanelProperties = new Dictionary<string, object>();
            mixpanelProperties.Add("Game ID", gameId);
            mixpanelProperties.Add("Server Name", serverName);
            // Sent for both outcomes, with success false marking a failed creation.
            mixpanelProperties.Add("Success", success);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Empire Created on Server", mixpanelProperties, obvolinLoggerProps);
            }
            MixpanelDestination.LogEvent("Empire Created on Server", mixpanelProperties);

        }

        public static void JoiningServerFailed(int gameId, string serverName, string failureMessage)
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                
                validationMessages.AddRange(AssertServerName(serverName));
                // Server name is checked first, so if both checks fail in strict mode the
                // exception reports the server name message.
                validationMessages.AddRange(AssertFailureMessage(failureMessage));
                
                ObvolinInvoke.Invoke("DccgxQR83l", "01ecd20c3e3015d48ad4e863e3bd8297c797a34977da56c3ed2072a16157a801", validationMessages);
                if (__STRICT__)
                {
                    if (validationMessages.Count > 0)
                    {
                        // A failure here aborts reporting the join failure itself, since the throw
                        // comes before the send.
                        throw new System.ArgumentException($"Error sending event 'Joining Server Failed': {validationMessages[0].Message}");
                    }
                }
                else
                {
                    foreach (var assertMessage in validationMessages)
                    {
                        UnityEngine.Debug.Log($"[obvolin] {assertMessage.Message}");
                    }
                }
            }

            var mixpanelProperties = new Dictionary<string, object>();
            mixpanelProperties.Add("Game ID", gameId);
            mixpanelProperties.Add("Server Name", serverName);
            // The failure text is sent verbatim as a property value.
            mixpanelProperties.Add("Failure Message", failureMessage);
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Joining Server Failed", mixpanelProperties, obvolinLoggerProps);
            }

            MixpanelDestination.LogEvent("Joining Server Failed", mixpanelProperties);
        }

        public static void MissingUserNamePanelOpened()
        {
            if (__ENV__ != ObvolinEnv.Prod)
            {
                var validationMessages = new List<ObvolinAssertMessage>();
                ObvolinInvoke.Invoke("qMKXSM0WE1", "a7bcb61ed49965034a1ca241e54b63f8b2ba0f43f92fead169daf758106a99b9", validationMessages);
            }

            var mixpanelProperties = new Dictionary<string, object>();
            var obvolinLoggerProps = new Dictionary<string, object>();
            
            if (__ENV__ != ObvolinEnv.Prod)
            {
                ObvolinLogger.LogEventSent("Missing User Name Panel Opened", mixpanelProperties, obvolinLoggerProps);
            }
            
            // Same pattern as the other property-less events: empty dictionaries, dev log, then
            // send.
            MixpanelDestination.LogEvent("Missing User Name Panel Opened", mixpanelProperties);

        }
        
        /// <summary>
        /// Overload that can also time the update; passing false behaves exactly like the
        /// parameterless method.
        /// </summary>
        public static void ClientUpdateStarted(bool startTimedEvent)
        {
            if (startTimedEvent)
            {
                // The timer is keyed by the name that ClientUpdateFinished logs, so it covers the
                // span from here until that event is sent.
                Mixpanel.StartTimedEvent("Client Update Finished");
            }

            // The timer is started before the start event is logged, so the measured span includes
            // this send.
            ClientUpdateStarted();
        }
        public static void ClearMixpanel()
        {
            // Disposes the Mixpanel instance; nothing here resets the Obvolin environment or
            // strict flag.
            Mixpanel.Dispose();
        }

        public static async Task SetupAnalytics(bool autoLogin, ApiType api)
        {
            // Only Production maps to ObvolinEnv.Prod; for example ApiType.Test gives Dev, so
            // validation, strict throws and dev logging stay on.
            var isProduction = api == ApiType.Production;
            
            //Setup Obvolin
            InitObvolin(isProduction? ObvolinEnv.Prod : ObvolinEnv.Dev);

            //Setup Mixpanel
            Guid globalId;
            // With auto-login and a cached id, no network call is made and the stored id is
            // reused.
            if (autoLogin && LauncherPrefs.PlayerGlobalId.HasValue)
            {
                globalId = LauncherPrefs.PlayerGlobalId.Value;
            }
            else
            {
                Debug.Log($"ApiHandler -> GetUserIdAsync");
                // Goes through ApiHandler's resource API, which sends the current bearer token if
                // one is set and refreshes it first when it has expired.
                var response = await ApiHandler.Instance.GetUserIdAsync();
                // A successful response may still carry no id, so both a failure and a null Guid
                // end setup here.
                if (!response.IsSuccess || !response.Content.HasValue)
                {
                    Debug.LogError("Was unable to retrive User Id from API. Mixpanel integration will not work!" );
                    // Returning here leaves Obvolin initialized but sets no user id for either
                    // Mixpanel or Unity Analytics.
                    return;
                }
                // Chained assignment: the id is cached in LauncherPrefs for the next auto-login
                // and also used for the rest of this setup.
                LauncherPrefs.PlayerGlobalId = globalId = response.Content.Value;
            }

            Debug.Log($"Seting up Analytics with global id: {globalId}");

                
            // Searches the loaded scene for a Mixpanel component; Unity's bool conversion treats
            // both null and a destroyed object as false.
            var mixpanel = UnityEngine.Object.FindObjectOfType<Mixpanel>();
            if (mixpanel)
            {
                // The production flag is passed on so the Mixpanel component also sees which
                // environment is in use.
                mixpanel.SetupMixPanel(globalId.ToString(), isProduction);
            }
            else
            {
                // Logs the problem but does not return, so Unity Analytics still gets the user id
                // below.
                Debug.LogError("Mixpanel not found!");

            }
            //Setup Unity Analytics
            UnityEngine.Analytics.Analytics.SetUserId(globalId.ToString());
        }
        
    }
}
