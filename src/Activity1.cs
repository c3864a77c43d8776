/*
 * Reads a phone number and a message from two text fields and acts on them through three buttons.
 * The call button asks for confirmation in a dialog, then starts a direct call with a tel: URI.
 * One SMS button passes the number and text to a messaging app through a smsto: URI, and the other
 * sends the text from this app through SmsManager. Each handler reads the fields when clicked.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Telephony;
using Android.Widget;
using Android.OS;

namespace CallAndSms_Xamarin
{
    [Activity(Label = "تماس و ارسال sms", MainLauncher = true, Icon = "@drawable/icon")]
    public class Activity1 : Activity
    {
        EditText txtMobile, txtMessage;
        Button btnCall, btnSms, btnSms2;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);
            txtMessage = FindViewById<EditText>(Resource.Id.txtMessage);
            txtMobile = FindViewById<EditText>(Resource.Id.txtMobile);
            btnCall = FindViewById<Button>(Resource.Id.btnCall);
            btnSms = FindViewById<Button>(Resource.Id.btnSms);
            btnSms2 = FindViewById<Button>(Resource.Id.btnSms2);

            btnSms.Click += btnSms_Click;


            btnSms2.Click += btnSms2_Click;


            btnCall.Click += btnCall_Click;
        }

        void btnCall_Click(object sender, EventArgs e)
        {

            var callDialog = new AlertDialog.Builder(this);
            Intent callIntent = new Intent(Intent.ActionCall);
            callDialog.SetMessage("شماره " + txtMobile.Text + " ؟");
            callDialog.SetNeutralButton("بگیر", delegate
            {
                // The number is read again on confirmation, and data is attached only then, so
                // cancelling leaves the intent unused.
                callIntent.SetData(Android.Net.Uri.Parse("tel:" + txtMobile.Text));
                StartActivity(callIntent);
            });
            // The empty delegate only lets the dialog close without dialling.
            callDialog.SetNegativeButton("لغو", delegate { });

            callDialog.Show();
        }

        void btnSms2_Click(object sender, EventArgs e)
        {
            var smsUri = Android.Net.Uri.Parse("smsto:" + txtMobile.Text);
            var smsIntent = new Intent(Intent.ActionSendto, smsUri);
            // The sms_body extra pre-fills the message text. Unlike btnSms_Click, this handler has
            // no check for empty fields.
            smsIntent.PutExtra("sms_body", txtMessage.Text);
            StartActivity(smsIntent);
        }

        void btnSms_Click(object sender, EventArgs e)
        {
            // Sends straight from the app with no confirmation. The two nulls after the number leave
            // the service centre at its default and skip sent and delivery callbacks, so a failure
            // goes unreported.
            if (txtMobile.Text != "" && txtMessage.Text != "")
            {
                SmsManager.Default.SendTextMessage(txtMobile.Text, null, txtMessage.Text, null, null);
            }
        }



    }
}
