/*
 * Tests Activity1 through the stubbed widgets: each test gets a fresh activity with the mobile and
 * message boxes filled, taps buttons, and compares the captured console output.
 */
using System;
using System.IO;
using Android.App;
using Android.Widget;
using CallAndSms_Xamarin;
using Xunit;

public class Activity1Tests
{
    StringWriter output = new();
    Activity1 activity = Activity.Launch<Activity1>();

    public Activity1Tests()
    {
        Console.SetOut(output);
        Enter(Resource.Id.txtMobile, "0912");
        Enter(Resource.Id.txtMessage, "salam");
    }

    void Enter(int id, string text)
    {
        activity.FindViewById<EditText>(id).Text = text;
    }

    string Tap(int id)
    {
        activity.FindViewById<Button>(id).PerformClick();
        return output.ToString();
    }

    [Fact]
    public void BtnSmsSends()
    {
        Tap(Resource.Id.btnSms);
        // The expected output holds only the first send, so tapping with an empty message must
        // print nothing.
        Enter(Resource.Id.txtMessage, "");
        Assert.Equal("sms to 0912: salam\n", Tap(Resource.Id.btnSms));
    }

    [Fact]
    public void BtnSms2HandsOver()
    {
        Assert.Equal("start android.intent.action.SENDTO smsto:0912 sms_body=salam\n", Tap(Resource.Id.btnSms2));
    }

    [Fact]
    public void BtnCallCancelledDialsNothing()
    {
        Tap(Resource.Id.btnCall);
        AlertDialog.Builder.Press("لغو");
        Assert.Equal("dialog: شماره 0912 ؟ [بگیر] [لغو]\n", output.ToString());
    }

    [Fact]
    public void BtnCallDialsTheEditedNumber()
    {
        Tap(Resource.Id.btnCall);
        // The number changes after the dialog is shown, so dialling must read the box when the
        // button is pressed.
        Enter(Resource.Id.txtMobile, "0935");
        AlertDialog.Builder.Press("بگیر");
        Assert.EndsWith("]\nstart android.intent.action.CALL tel:0935\n", output.ToString());
    }
}
