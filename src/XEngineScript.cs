/*
 * Lets the owner retexture this object by chat: entering the default state opens a listener on
 * channel ch, and each heard message whose sender resolves to the script's owner is applied as a
 * texture to face side.
 */
namespace SecondLife {
    
    public partial class XEngineScript:OpenSim.Region.ScriptEngine.XEngine.ScriptBase.XEngineScriptBase {
        /// <summary>
        /// ch is the listen channel; side is the face passed to llSetTexture, where -1 means every
        /// face.
        /// </summary>
        public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger ch, side;
        
        public XEngineScript(System.Threading.WaitHandle coopSleepHandle) : 
                base(coopSleepHandle) {
            ch = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(100701);
            side = ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(-1));
        }

        public void default_event_state_entry() {
            this.opensim_reserved_CheckForCoopTermination();
            base.llListen(((int)(this.ch)), ((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""))), "00000000-0000-0000-0000-000000000000", ((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""))));
        }
        
        public void default_event_listen(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger ch, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString name, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString id, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString msg) {
            this.opensim_reserved_CheckForCoopTermination();
            // llGetOwnerKey maps an object key to its owner, so the owner's avatar and the owner's
            // objects both pass.
            if (base.llGetOwner() == ((string)(base.llGetOwnerKey(((string)(id)))))) {
                // Indices 0 to -1 span the whole message, so the full text is used as the texture.
                base.llSetTexture(((string)(base.llGetSubString(((string)(msg)), ((int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), ((int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))))), ((int)(this.side)));
            }
        }
    }
}
