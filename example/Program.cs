// The server's part: makes the script in a prim (owner, OBJECT=OWNER pairs), runs state_entry,
// then hands on each chat line, CHANNEL NAME KEY MESSAGE, and prints the six faces.
var script = new SecondLife.XEngineScript(null);
script.owner = args[0];
foreach (string pair in args[1..]) {
    string[] parts = pair.Split('=');
    script.owners[parts[0]] = parts[1];
}
script.default_event_state_entry();
string line;
while ((line = System.Console.ReadLine()) != null) {
    string[] chat = line.Split(' ', 4);
    int channel = int.Parse(chat[0]);
    if (script.channels.Contains(channel)) {
        script.default_event_listen(channel, new(chat[1]), new(chat[2]), new(chat.Length > 3 ? chat[3] : ""));
    }
    System.Console.WriteLine(string.Join(" | ", script.faces));
}
