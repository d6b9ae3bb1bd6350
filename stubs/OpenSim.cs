// A plain stand-in for the OpenSim region server: one prim and the calls the script makes.
namespace OpenSim.Region.ScriptEngine.Shared {
    public class LSL_Types {
        public record struct LSLInteger(int Value) {
            public static implicit operator int(LSLInteger i) => i.Value;
            public static implicit operator LSLInteger(int i) => new LSLInteger(i);
        }

        public record struct LSLString(string Value) {
            public static implicit operator string(LSLString s) => s.Value;
        }
    }
}

namespace OpenSim.Region.ScriptEngine.XEngine.ScriptBase {
    public class XEngineScriptBase {
        public string owner;
        public System.Collections.Generic.Dictionary<string, string> owners = new();
        public string[] faces = new string[6];
        public System.Collections.Generic.List<int> channels = new();

        public XEngineScriptBase(System.Threading.WaitHandle coopSleepHandle) { }
        public void opensim_reserved_CheckForCoopTermination() { }
        public int llListen(int channel, string name, string id, string msg) {
            channels.Add(channel);
            return channels.Count;
        }
        public string llGetOwner() => owner;
        // An avatar owns itself.
        public string llGetOwnerKey(string id) => owners.TryGetValue(id, out string key) ? key : id;
        public string llGetSubString(string src, int start, int end) {
            if (start < 0) start += src.Length;
            if (end < 0) end += src.Length;
            // Indices out of range, or a start after the end, throw in this stub, unlike LSL,
            // which clamps them and, for a start after the end, returns the string without that
            // range.
            return src.Substring(start, end - start + 1);
        }
        public void llSetTexture(string texture, int face) {
            for (int i = 0; i < faces.Length; i++) {
                if (face == -1 || face == i) faces[i] = texture;
            }
        }
    }
}
