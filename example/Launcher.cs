/*
 * Drives Activity1 from standard input: name=text fills that box, a bare Resource.Id name clicks
 * that button, any other line presses that button of the shown dialog.
 */
#:project ../src/CallAndSms_Xamarin.csproj
using Android.App;
using Android.Widget;
using CallAndSms_Xamarin;

var activity = Activity.Launch<Activity1>();
string? line;
while ((line = Console.ReadLine()) != null)
{
    var parts = line.Split('=', 2);
    var id = typeof(Resource.Id).GetField(parts[0])?.GetValue(null);
    if (id == null)
    {
        AlertDialog.Builder.Press(line);
    }
    else if (parts.Length == 2)
    {
        activity.FindViewById<EditText>((int)id).Text = parts[1];
    }
    else
    {
        activity.FindViewById<Button>((int)id).PerformClick();
    }
}
