// A stand-in for the Android framework, which this machine lacks: it prints what the phone would do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Net
{
    public class Uri
    {
        string text;

        public static Uri Parse(string text)
        {
            return new Uri { text = text };
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Telephony
{
    public class SmsManager
    {
        public static SmsManager Default = new();

        /// <summary>
        /// Only prints the destination and text; unlike Android, no message is sent, and the
        /// service centre and both intents are ignored.
        /// </summary>
        public void SendTextMessage(string destination, string serviceCentre, string text, object sentIntent, object deliveryIntent)
        {
            Console.WriteLine("sms to " + destination + ": " + text);
        }
    }
}

namespace Android.Widget
{
    public class View
    {
        public int Id;
    }

    public class EditText : View
    {
        public string Text = "";
    }

    public class Button : View
    {
        public event EventHandler Click;

        /// <summary>
        /// With no Click handler this throws NullReferenceException, unlike Android, whose
        /// performClick returns false.
        /// </summary>
        public void PerformClick()
        {
            Click(this, EventArgs.Empty);
        }
    }
}

namespace Android.Content
{
    public class Intent
    {
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionSendto = "android.intent.action.SENDTO";
        string action;
        Net.Uri data;
        string extras;

        public Intent(string action, Net.Uri data = null)
        {
            this.action = action;
            this.data = data;
        }

        public void SetData(Net.Uri data)
        {
            this.data = data;
        }

        public void PutExtra(string name, string value)
        {
            extras += " " + name + "=" + value;
        }

        public override string ToString()
        {
            return action + " " + data + extras;
        }
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label, Icon;
        public bool MainLauncher;
    }

    public class Activity
    {
        List<Widget.View> views = new();

        public static T Launch<T>() where T : Activity, new()
        {
            var activity = new T();
            activity.OnCreate(null);
            return activity;
        }

        protected virtual void OnCreate(OS.Bundle bundle)
        {
        }

        // A view for each element of the layout with an id.
        public void SetContentView(int layoutResID)
        {
            var resource = GetType().Assembly.GetType(GetType().Namespace + ".Resource");
            var name = resource.GetNestedType("Layout").GetFields().First(field => (int)field.GetValue(null) == layoutResID).Name;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            foreach (var element in XDocument.Load(AppContext.BaseDirectory + "Resources/layout/" + name + ".axml").Descendants())
            {
                var id = (string)element.Attribute(android + "id");
                if (id != null)
                {
                    var view = (Widget.View)Activator.CreateInstance(Type.GetType("Android.Widget." + element.Name.LocalName));
                    view.Id = (int)resource.GetNestedType("Id").GetField(id.Substring(5)).GetValue(null);
                    views.Add(view);
                }
            }
        }

        /// <summary>
        /// Throws unless exactly one view has the id, unlike Android, which returns null for an id
        /// it cannot find.
        /// </summary>
        public T FindViewById<T>(int id) where T : Widget.View
        {
            return (T)views.Single(view => view.Id == id);
        }

        /// <summary>
        /// Only prints the intent; Android would start the activity it resolves to.
        /// </summary>
        public void StartActivity(Content.Intent intent)
        {
            Console.WriteLine("start " + intent);
        }
    }

    public class AlertDialog
    {
        public class Builder
        {
            static Builder shown;
            string message;
            OrderedDictionary<string, EventHandler> buttons = new();

            public Builder(Activity context)
            {
            }

            public static void Press(string text)
            {
                shown.buttons[text](null, EventArgs.Empty);
            }

            public void SetMessage(string message)
            {
                this.message = message;
            }

            public void SetNeutralButton(string text, EventHandler handler)
            {
                buttons[text] = handler;
            }

            public void SetNegativeButton(string text, EventHandler handler)
            {
                buttons[text] = handler;
            }

            public void Show()
            {
                shown = this;
                Console.WriteLine("dialog: " + message + string.Concat(buttons.Keys.Select(text => " [" + text + "]")));
            }
        }
    }
}
