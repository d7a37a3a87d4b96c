/*
 * Supplies the text shown in a DevExpress print preview by overriding
 * PreviewLocalizer.GetLocalizedString. Each listed PreviewStringId value is mapped to an integer
 * key, and GetString turns that key into text by handing it to a lookup method on another type and
 * casting the result to string. Ids with no case fall through to the base localizer, so those
 * captions keep the library's own text. The constructor calls InitializeRuntime before
 * OnConstructed(this).
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraPrinting.Localization;
namespace valvaLin.Data
{
    public partial class SlcCnPrint : PreviewLocalizer
    {
        #region 语言化
        /// <summary>
        /// The NoInlining attribute stops the JIT from inlining this method into its callers, so it
        /// always runs in its own frame; the other members here carry the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetLocalizedString(PreviewStringId id)
        {
            #region 语言化
            // The switch is a flat lookup where case order carries no meaning, because case labels
            // are distinct and each returns at once. Ids are integers cast to the enum rather than
            // named members. Adding a translation means adding one case with its id and string
            // key; repeating an id as a case label would not compile.
            switch (id)
            {
                // Example: a request for id 180 returns GetString(303224), and the base class is
                // never asked for that id.
                case (PreviewStringId)180:
                    return GetString(303224);
                // Ids 208, 179 and 108 all map to key 303236, so they show the same text, and
                // changing that key changes all three captions.
                case (PreviewStringId)208:
                    return GetString(303236);
                case (PreviewStringId)6:
                    return GetString(303244);
                case (PreviewStringId)194:
                    return GetString(303252);
                case (PreviewStringId)192:
                    return GetString(303260);
                case (PreviewStringId)120:
                    return GetString(303268);
                case (PreviewStringId)181:
                    return GetString(303286);
                case (PreviewStringId)109:
                    return GetString(303294);
                case (PreviewStringId)46:
                    return GetString(303318);
                // Ids 22 and 183 share key 303344, as do 224 and 14 with 303516, and 226 and 10
                // with 258012. When editing one of these keys, remember that several ids read it.
                case (PreviewStringId)22:
                    return GetString(303344);
                case (PreviewStringId)56:
                    return GetString(303352);
                case (PreviewStringId)112:
                    return GetString(303366);
                case (PreviewStringId)115:
                    return GetString(303386);
                case (PreviewStringId)182:
                    return GetString(303436);
                case (PreviewStringId)183:
                    return GetString(303344);
                case (PreviewStringId)89:
                    return GetString(303444);
                case (PreviewStringId)193:
                    return GetString(303456);
                case (PreviewStringId)57:
                    return GetString(303468);
                case (PreviewStringId)203:
                    return GetString(303480);
                case (PreviewStringId)179:
                    return GetString(303236);
                case (PreviewStringId)210:
                    return GetString(303488);
                case (PreviewStringId)187:
                    return GetString(303498);
                case (PreviewStringId)206:
                    return GetString(303508);
                case (PreviewStringId)224:
                    return GetString(303516);
                case (PreviewStringId)201:
                    return GetString(303528);
                case (PreviewStringId)147:
                    return GetString(303536);
                // Not all keys fall in one range: 258682, 11218, 164484 and 258012 sit among the
                // 303xxx and 304xxx keys. GetString takes any int and passes it on unchanged.
                case (PreviewStringId)229:
                    return GetString(258682);
                case (PreviewStringId)221:
                    return GetString(303548);
                case (PreviewStringId)228:
                    return GetString(303556);
                case (PreviewStringId)222:
                    return GetString(303576);
                case (PreviewStringId)195:
                    return GetString(303584);
                case (PreviewStringId)223:
                    return GetString(303594);
                case (PreviewStringId)148:
                    return GetString(303608);
                case (PreviewStringId)237:
                    return GetString(303620);
                case (PreviewStringId)234:
                    return GetString(303632);
                case (PreviewStringId)146:
                    return GetString(303646);
                case (PreviewStringId)71:
                    return GetString(303654);
                case (PreviewStringId)202:
                    return GetString(303670);
                case (PreviewStringId)212:
                    return GetString(303676);
                case (PreviewStringId)213:
                    return GetString(303692);
                case (PreviewStringId)217:
                    return GetString(303706);
                case (PreviewStringId)73:
                    return GetString(303720);
                case (PreviewStringId)215:
                    return GetString(303740);
                case (PreviewStringId)75:
                    return GetString(303758);
                case (PreviewStringId)83:
                    return GetString(303780);
                case (PreviewStringId)79:
                    return GetString(303810);
                case (PreviewStringId)211:
                    return GetString(303836);
                case (PreviewStringId)218:
                    return GetString(303850);
                case (PreviewStringId)214:
                    return GetString(303862);
                case (PreviewStringId)85:
                    return GetString(303876);
                case (PreviewStringId)20:
                    return GetString(303900);
                case (PreviewStringId)62:
                    return GetString(303908);
                case (PreviewStringId)86:
                    return GetString(303922);
                case (PreviewStringId)227:
                    return GetString(303934);
                case (PreviewStringId)232:
                    return GetString(303944);
                case (PreviewStringId)42:
                    return GetString(303952);
                case (PreviewStringId)14:
                    return GetString(303516);
                case (PreviewStringId)204:
                    return GetString(303964);
                case (PreviewStringId)40:
                    return GetString(303970);
                case (PreviewStringId)186:
                    return GetString(303984);
                case (PreviewStringId)184:
                    return GetString(303992);
                case (PreviewStringId)196:
                    return GetString(304000);
                case (PreviewStringId)60:
                    return GetString(304010);
                case (PreviewStringId)59:
                    return GetString(304022);
                case (PreviewStringId)28:
                    return GetString(304034);
                case (PreviewStringId)30:
                    return GetString(304044);
                case (PreviewStringId)12:
                    return GetString(304054);
                case (PreviewStringId)236:
                    return GetString(304066);
                case (PreviewStringId)24:
                    return GetString(304078);
                case (PreviewStringId)77:
                    return GetString(304086);
                case (PreviewStringId)81:
                    return GetString(304112);
                case (PreviewStringId)198:
                    return GetString(304140);
                case (PreviewStringId)231:
                    return GetString(304152);
                case (PreviewStringId)66:
                    return GetString(304162);
                case (PreviewStringId)197:
                    return GetString(304180);
                case (PreviewStringId)34:
                    return GetString(304192);
                case (PreviewStringId)8:
                    return GetString(304204);
                case (PreviewStringId)230:
                    return GetString(304212);
                case (PreviewStringId)18:
                    return GetString(304222);
                case (PreviewStringId)190:
                    return GetString(304230);
                case (PreviewStringId)117:
                    return GetString(304238);
                case (PreviewStringId)87:
                    return GetString(304302);
                case (PreviewStringId)110:
                    return GetString(304322);
                case (PreviewStringId)145:
                    return GetString(304340);
                case (PreviewStringId)207:
                    return GetString(11218);
                case (PreviewStringId)36:
                    return GetString(304348);
                case (PreviewStringId)44:
                    return GetString(304356);
                case (PreviewStringId)108:
                    return GetString(303236);
                case (PreviewStringId)32:
                    return GetString(304374);
                case (PreviewStringId)205:
                    return GetString(304386);
                case (PreviewStringId)51:
                    return GetString(304394);
                case (PreviewStringId)26:
                    return GetString(304402);
                case (PreviewStringId)111:
                    return GetString(304412);
                case (PreviewStringId)226:
                    return GetString(258012);
                case (PreviewStringId)150:
                    return GetString(304436);
                case (PreviewStringId)10:
                    return GetString(258012);
                case (PreviewStringId)225:
                    return GetString(304448);
                case (PreviewStringId)185:
                    return GetString(304462);
                case (PreviewStringId)38:
                    return GetString(304470);
                case (PreviewStringId)149:
                    return GetString(304482);
                case (PreviewStringId)3:
                    return GetString(164484);
                case (PreviewStringId)4:
                    return GetString(304494);
                case (PreviewStringId)200:
                    return GetString(304502);
                case (PreviewStringId)16:
                    return GetString(304510);
                case (PreviewStringId)235:
                    return GetString(304520);
                case (PreviewStringId)233:
                    return GetString(304534);
                case (PreviewStringId)188:
                    return GetString(304542);
                case (PreviewStringId)2:
                    return GetString(304550);
                case (PreviewStringId)64:
                    return GetString(304558);
                case (PreviewStringId)48:
                    return GetString(304572);
                case (PreviewStringId)118:
                    return GetString(304586);
                case (PreviewStringId)113:
                    return GetString(304610);
                case (PreviewStringId)191:
                    return GetString(304656);
                case (PreviewStringId)116:
                    return GetString(304664);
                case (PreviewStringId)69:
                    return GetString(304674);
                case (PreviewStringId)189:
                    return GetString(304688);
                case (PreviewStringId)90:
                    return GetString(304696);
                case (PreviewStringId)92:
                    return GetString(304702);
                case (PreviewStringId)1:
                    return GetString(304728);
                case (PreviewStringId)199:
                    return GetString(304736);
                case (PreviewStringId)119:
                    return GetString(304744);
                // This case is handled like the others. Its key, 304314, lies between keys used
                // earlier in the switch, so keys are not assigned in case order.
                case (PreviewStringId)246:
                    return GetString(304314);
            }
            #endregion
            #region 语言化
            // Any id without a case, such as 5 or 7, leaves the switch and gets the base
            // PreviewLocalizer result. This is why only the captions that need replacing have to
            // be listed above.
            return base.GetLocalizedString(id);
            #endregion
        }
        #endregion
        /// <summary>
        /// Construction runs two steps in a fixed order: first the runtime setup, then
        /// OnConstructed with the new instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SlcCnPrint()
        {
            // This comes first so that the setup call has finished before anything receives the
            // instance. If it throws, the exception leaves the constructor and no instance is
            // created.
            InitializeRuntime();
            // Passes the instance on as the last step, so the object it gets has already been
            // through InitializeRuntime.
            OnConstructed(this);
        }
        /// <summary>
        /// Turns an integer key into display text for GetLocalizedString. The method is internal
        /// static, so it needs no instance, and the same key always goes through the same single
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            // The lookup returns an object that is cast to string. A non-string result would throw
            // InvalidCastException out of GetLocalizedString, while a null result passes the cast
            // and is returned as null.
            return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(id);
        }
        /// <summary>
        /// Static and parameterless, it forwards to one static call on another type and returns
        /// nothing, so any effect of the setup lives in that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            // No value is returned or checked here, and any exception propagates to the
            // constructor that called this method.
            BpBWp0Bn163HSfRg5y.XX1Rp0oooTXsPCELrX.KIdKr5CzKu39v();
        }
    }
}
