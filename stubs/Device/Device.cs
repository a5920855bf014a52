// Stand-in for the phone's screen and touch: two phones of the device stand-in, one member each, and the
// member's commands (tap, type, back, rows, dialogs, permissions, headset) run on the phone chosen.
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using FenreRelAndroid;

namespace FenreRel.Device
{
    /// <summary>
    /// Phones here advance only when pumped: Execute runs both to idle twice after a command, also
    /// after one that failed with an error it reports, so a call placed on one phone rings on the
    /// other only then, whereas real phones run side by side on their own; wait merely sleeps the
    /// console thread.
    /// </summary>
    public class Device
    {
        readonly Phone[] phones = new Phone[2];
        int current;

        public Phone Phone => phones[current];

        public const string Help =
            "commands: tap <id> | type <id> <text> | back | row <list-id> <n> [tap <id>] | page <pager-id> <n>\n" +
            "          menu <item-id> | dialog <button> | video <id> <end|fail> | grant | refuse | plug | unplug | phone <1|2>\n" +
            "          wait [ms] | pump | quit";

        // Phone 1 is switched on at once, phone 2 when first chosen; each launches the app's launcher.
        public void Start()
        {
            SwitchTo(0);
        }

        void SwitchTo(int index)
        {
            current = index;
            if (phones[index] == null)
            {
                phones[index] = new Phone("phone " + (index + 1));
                phones[index].Launch(typeof(LoginScreen).Assembly);
            }
        }

        // Runs one command and answers with the screen it leaves, and what went wrong if it failed.
        public string Execute(string line)
        {
            var words = (line ?? "").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            string error = null;
            try
            {
                Run(words);
            }
            catch (Exception e) when (e is ArgumentException || e is InvalidOperationException || e is FormatException || e is IndexOutOfRangeException)
            {
                error = e is IndexOutOfRangeException ? "missing argument\n" + Help : e.Message;
            }
            Pump();
            return Phone.Describe() + (error == null ? "" : "! " + error + "\n");
        }

        void Run(string[] words)
        {
            switch (words.Length == 0 ? "pump" : words[0])
            {
                case "tap":
                    Phone.Tap(words[1]);
                    break;
                case "type":
                    Phone.Type(words[1], string.Join(" ", words.Skip(2)));
                    break;
                case "back":
                    Phone.Back();
                    break;
                case "row":
                    Phone.TapRow(words[1], int.Parse(words[2]), words.Length > 4 && words[3] == "tap" ? words[4] : null);
                    break;
                case "page":
                    Phone.SwipeTo(words[1], int.Parse(words[2]));
                    break;
                case "video":
                    if (words[2] != "end" && words[2] != "fail")
                        throw new ArgumentException("video <id> end or video <id> fail");
                    Phone.Find<VideoView>(words[1]).EndPlayback(words[2] == "fail");
                    break;
                case "menu":
                    Phone.SelectMenuItem(words[1]);
                    break;
                case "dialog":
                    Phone.TapDialogButton(string.Join(" ", words.Skip(1)));
                    break;
                case "grant":
                case "refuse":
                    Phone.AnswerPermissions(words[0] == "grant");
                    break;
                case "plug":
                case "unplug":
                    Phone.PlugHeadset(words[0] == "plug");
                    break;
                case "phone":
                    if (words[1] != "1" && words[1] != "2")
                        throw new ArgumentException("phone 1 or phone 2");
                    SwitchTo(int.Parse(words[1]) - 1);
                    break;
                case "wait":
                    Thread.Sleep(words.Length > 1 ? int.Parse(words[1]) : 1000);
                    break;
                case "pump":
                    break;
                default:
                    throw new ArgumentException("unknown command " + words[0] + "\n" + Help);
            }
        }

        // Both phones run until idle, so that what one does (a call) reaches the other.
        public void Pump()
        {
            for (int round = 0; round < 2; round++)
                foreach (var phone in phones.Where(p => p != null))
                    phone.RunUntilIdle();
        }
    }
}
