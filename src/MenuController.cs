/// <summary>
/// Lets the player set stat goals and add stat points through popup menus and a chat text prompt,
/// and can also spend points automatically. ShowMainMenu builds a popup whose items call back into
/// the shared instance's Notify with an id. Notify either opens a further menu, flips AutoMode, or
/// records which prompt is open in the chat controller's strChat and then opens the chat input.
/// When text is submitted, Exchange matches strChat against the first entry of each label array to
/// decide whether to send points now or to store a target. When AutoMode is set, ApplyAutoMode
/// passes control to RunAutoUpgrade, which sends at most one point per call toward those targets.
/// </summary>
public class MenuController : IValueSink, ISessionHandler
{

    /// <summary>
    /// Created on the first GetInstance call and then reused; every menu item and chat prompt is
    /// given this same object as its callback.
    /// </summary>
    private static MenuController instance;

    /// <summary>
    /// Stat index picked from the stat menu, 0 to 4, and set from the item data in Notify cases 12
    /// and 13. Values for 0 and 1 are entered in steps of 20; indexes 2, 3 and 4 read cDamGoc,
    /// cDefGoc and cCriticalGoc as the current value.
    /// </summary>
    public static int StatTarget;

    /// <summary>
    /// Toggled by Notify id 3; ApplyAutoMode runs RunAutoUpgrade only while this is true.
    /// </summary>
    public static bool AutoMode;

    /// <summary>
    /// Goal for cDamGoc used by RunAutoUpgrade; HpTarget and MpTarget do the same for cHPGoc and
    /// cMPGoc. All three start at 0, so nothing is added automatically until one is set.
    /// </summary>
    public static int DamTarget;

    public static int HpTarget;

    public static int MpTarget;

    /// <summary>
    /// In each label pair, element 0 is written to strChat to mark which prompt is open and is
    /// matched again in Exchange; element 1 becomes the text field's name.
    /// </summary>
    public static string[] DamLabels;

    public static string[] HpLabels;

    public static string[] MpLabels;

    public static string[] ModeLabels;

    public static string[] StatLabels;

    static MenuController()
    {
        DamLabels = new string[] {
            StringDecoder.DecodeString("m=<:d", 60047),
            StringDecoder.DecodeString("m=<:]b<", 58342)
        };
        HpLabels = new string[] {
            StringDecoder.DecodeString("m=<:c", 60286),
            StringDecoder.DecodeString("m=<:ima}", 59567)
        };
        MpLabels = new string[] {
            StringDecoder.DecodeString("m=<:ja=wa<", 58644),
            StringDecoder.DecodeString("m=<:jeclkh", 60150)
        };
        ModeLabels = new string[] {
            StringDecoder.DecodeString("m=<:jak^fi<<", 63611),
            StringDecoder.DecodeString("m=<:f{ilj}", 63053)
        };
        StatLabels = new string[] {
            StringDecoder.DecodeString("m=<:jacQ:]a~", 61216),
            StringDecoder.DecodeString("m=<:f{ilj}", 63053)
        };
    }

    public static MenuController GetInstance()
    {
        if (instance == null) {
            instance = new MenuController();
        }
        return instance;
    }

    public static void ApplyAutoMode()
    {
        if (AutoMode) {
            RunAutoUpgrade();
        }
    }

    /// <summary>
    /// Reads the number from tfChat, not from the text argument. Empty input closes the prompt.
    /// Each branch parses an int, and a parse failure lands in the catch, which posts a message
    /// instead of throwing.
    /// </summary>
    public void Exchange(string text, string data)
    {
        string input = ChatController.GetInstance().tfChat.GetText();
        if (input == null || ChatController.GetInstance().tfChat.GetText().Equals(string.Empty) || text.Equals(string.Empty) || text == null) {
            ChatController.GetInstance().isShow = false;
            ResetChat();
            return;
        }
        // Add-amount mode. For example, StatTarget 0 with input 200 passes the step check and
        // sends AddStatPoints(0, 10). Input 210 posts a message and returns without ResetChat, so
        // the prompt state is left as it was.
        if (ChatController.GetInstance().strChat.Equals(ModeLabels[0])) {
            try {
                int amount = int.Parse(ChatController.GetInstance().tfChat.GetText());
                if (StatTarget == 0 || StatTarget == 1) {
                    if (amount % 20 != 0) {
                        GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 59046), 0);
                        return;
                    }
                }
                if (StatTarget == 0 || StatTarget == 1) {
                    amount /= 20;
                }
                ActionSender.GetInstance().AddStatPoints(StatTarget, amount);
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 57371), 0);
            } catch {
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 62117), 0);
            }
            ResetChat();
            return;
        }
        // Reach-a-value mode: only the difference from the current value is sent. For example,
        // StatTarget 0 with input 1000 and cHPGoc 600 gives target 50 and current 30, so 20 points
        // are sent.
        if (ChatController.GetInstance().strChat.Equals(StatLabels[0])) {
            try {
                int target = int.Parse(ChatController.GetInstance().tfChat.GetText());
                if (StatTarget == 0 || StatTarget == 1) {
                    if (target % 20 != 0) {
                        GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 59046), 0);
                        return;
                    }
                }
                if (StatTarget == 0 || StatTarget == 1) {
                    target /= 20;
                }
                // For indexes 0 and 1 the current value is divided by 20 so it is on the same
                // scale as the divided target; the other indexes compare raw values.
                int current = Player.GetInstance().cHPGoc / 20;
                if (StatTarget == 1) {
                    current = Player.GetInstance().cMPGoc / 20;
                }
                if (StatTarget == 2) {
                    current = Player.GetInstance().cDamGoc;
                }
                if (StatTarget == 3) {
                    current = Player.GetInstance().cDefGoc;
                }
                if (StatTarget == 4) {
                    current = Player.GetInstance().cCriticalGoc;
                }
                // A target at or below the current value sends nothing and also leaves the prompt
                // state unchanged.
                if (target <= current) {
                    GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 62117), 0);
                    return;
                }
                ActionSender.GetInstance().AddStatPoints(StatTarget, target - current);
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 57371), 0);
            } catch {
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 62117), 0);
            }
            ResetChat();
            return;
        }
        // The three target branches only store the number for RunAutoUpgrade and echo it back with
        // thousands separators; nothing is sent to ActionSender here.
        if (ChatController.GetInstance().strChat.Equals(DamLabels[0])) {
            try {
                int value = int.Parse(ChatController.GetInstance().tfChat.GetText());
                DamTarget = value;
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 60294) + NumberFormatter.FormatThousands(value), 0);
            } catch {
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 60111), 0);
            }
            ResetChat();
            return;
        }
        if (ChatController.GetInstance().strChat.Equals(HpLabels[0])) {
            try {
                int value = int.Parse(ChatController.GetInstance().tfChat.GetText());
                HpTarget = value;
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 57503) + NumberFormatter.FormatThousands(value), 0);
            } catch {
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 60122), 0);
            }
            ResetChat();
            return;
        }
        if (ChatController.GetInstance().strChat.Equals(MpLabels[0])) {
            try {
                int value = int.Parse(ChatController.GetInstance().tfChat.GetText());
                MpTarget = value;
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 62097) + NumberFormatter.FormatThousands(value), 0);
            } catch {
                GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 59387), 0);
            }
            ResetChat();
        }
    }

    public void Close()
    {
    }

    /// <summary>
    /// Receives the id of the chosen popup item, plus that item's data. Ids 1 and 2 come from the
    /// main menu, 3 to 6 from the target menu, 7 to 11 from the stat menu, and 12 and 13 from the
    /// stat options.
    /// </summary>
    public void Notify(int id, object data)
    {
        switch (id) {
        case 1:
            ShowTargetMenu();
            return;
        case 2:
            ShowStatMenu();
            return;
        case 3:
            AutoMode = !AutoMode;
            GameClient.infoList.Add(StringDecoder.DecodeString("C=<<a", 57479) + (AutoMode ? StringDecoder.DecodeString("vw<e", 63673) : StringDecoder.DecodeString("`sYjj", 60009)), 0);
            return;
        case 4:
            // strChat must be set before Open so that Exchange can later tell which prompt the
            // answer belongs to.
            ChatController.GetInstance().strChat = DamLabels[0];
            ChatController.GetInstance().tfChat.name = DamLabels[1];
            ChatController.GetInstance().Open(MenuController.GetInstance(), string.Empty);
            return;
        case 5:
            ChatController.GetInstance().strChat = HpLabels[0];
            ChatController.GetInstance().tfChat.name = HpLabels[1];
            ChatController.GetInstance().Open(MenuController.GetInstance(), string.Empty);
            return;
        case 6:
            ChatController.GetInstance().strChat = MpLabels[0];
            ChatController.GetInstance().tfChat.name = MpLabels[1];
            ChatController.GetInstance().Open(MenuController.GetInstance(), string.Empty);
            return;
        // Ids 7 to 11 map to stat indexes 0 to 4, which ShowStatOptions passes on as item data.
        case 7:
            ShowStatOptions(0);
            return;
        case 8:
            ShowStatOptions(1);
            return;
        case 9:
            ShowStatOptions(2);
            return;
        case 10:
            ShowStatOptions(3);
            return;
        case 11:
            ShowStatOptions(4);
            return;
        // data is the boxed stat index from ShowStatOptions. The main panel is hidden before the
        // chat prompt opens.
        case 12:
            StatTarget = (int)data;
            GameState.mainPanel.isShow = false;
            ChatController.GetInstance().strChat = ModeLabels[0];
            ChatController.GetInstance().tfChat.name = ModeLabels[1];
            ChatController.GetInstance().Open(MenuController.GetInstance(), string.Empty);
            return;
        case 13:
            StatTarget = (int)data;
            GameState.mainPanel.isShow = false;
            ChatController.GetInstance().strChat = StatLabels[0];
            ChatController.GetInstance().tfChat.name = StatLabels[1];
            ChatController.GetInstance().Open(MenuController.GetInstance(), string.Empty);
            return;
        default:
            return;
        }
    }

    public static void ShowMainMenu()
    {
        Menu menu = new Menu();
        // Item ids must match the cases handled in Notify.
        menu.Add(new MenuItem(StringDecoder.DecodeString("ed_\\k;cb[^:j{=;]`ng", 61905), GetInstance(), 1, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("tf_o`aikb;<icg]$", 63679), GetInstance(), 2, null));
        GameState.popupMenu.Show(menu, 3);
    }

    public static void ShowTargetMenu()
    {
        Menu menu = new Menu();
        // The labels embed the current AutoMode state and the three targets. They are rebuilt each
        // time this menu opens, so the values shown reflect the latest input.
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;cb[^;lhd]`nZc", 58950) + (AutoMode ? StringDecoder.DecodeString("vw<e", 58124) : StringDecoder.DecodeString("`sYjj", 58520)), GetInstance(), 3, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("g0q]nQ`;n", 63596) + NumberFormatter.FormatThousands(DamTarget) + StringDecoder.DecodeString("<A~", 62496), GetInstance(), 4, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("gimBC;n", 61173) + NumberFormatter.FormatThousands(HpTarget) + StringDecoder.DecodeString("<A~", 62496), GetInstance(), 5, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("glk]7f{[1", 58202) + NumberFormatter.FormatThousands(MpTarget) + StringDecoder.DecodeString("<A~", 62496), GetInstance(), 6, null));
        GameState.popupMenu.Show(menu, 3);
    }

    public static void ShowStatMenu()
    {
        Menu menu = new Menu();
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;`^]jqk", 63288), GetInstance(), 7, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;fimBC", 61308), GetInstance(), 8, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;[{~=-", 63255), GetInstance(), 9, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;ggra", 63506), GetInstance(), 10, null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;jmagl=", 60487), GetInstance(), 11, null));
        GameState.popupMenu.Show(menu, 3);
    }

    /// <summary>
    /// Both items carry stat as their data; id 12 leads to the add-amount prompt and id 13 to the
    /// reach-a-value prompt.
    /// </summary>
    public static void ShowStatOptions(int stat)
    {
        Menu menu = new Menu();
        menu.Add(new MenuItem(StringDecoder.DecodeString("n]<;aq]gki@g@Bg{l!", 61663), MenuController.GetInstance(), 12, stat));
        menu.Add(new MenuItem(StringDecoder.DecodeString("n]<;`c{MSSzMzqn*", 63412), MenuController.GetInstance(), 13, stat));
        GameState.popupMenu.Show(menu, 3);
    }

    /// <summary>
    /// Runs after each handled submission and on empty input. It replaces the prompt label and
    /// field name and hides the chat.
    /// </summary>
    private static void ResetChat()
    {
        ChatController.GetInstance().strChat = StringDecoder.DecodeString("m=N^", 60091);
        ChatController.GetInstance().tfChat.name = StringDecoder.DecodeString("{sQ^", 60655);
        ChatController.GetInstance().isShow = false;
    }

    /// <summary>
    /// Checks the goals in a fixed order: damage, then HP, then MP. The first stat below its target
    /// decides the call, even if it cannot be raised yet. For damage, cTiemNang must exceed cDamGoc
    /// times 100; for example, cDamGoc 50 needs more than 5000.
    /// </summary>
    public static void RunAutoUpgrade()
    {
        if (Player.GetInstance().cDamGoc < DamTarget) {
            long potential = Player.GetInstance().cTiemNang;
            long required = Player.GetInstance().cDamGoc * 100;
            if (potential <= required) {
                return;
            }
            // Allows at most one point every 20 frames; on the other frames the call does nothing.
            if (GameState.frameCount % 20 != 0) {
                return;
            }
            ActionSender.GetInstance().AddStatPoints(2, 1);
            return;
        }
        // For HP and MP, potential must exceed the stat by more than 1000. For example, cHPGoc
        // 5000 requires cTiemNang above 6000, and the same 20-frame gate applies.
        if (Player.GetInstance().cHPGoc < HpTarget) {
            if (Player.GetInstance().cTiemNang > Player.GetInstance().cHPGoc + 1000 && GameState.frameCount % 20 == 0) {
                ActionSender.GetInstance().AddStatPoints(0, 1);
            }
            return;
        }
        if (Player.GetInstance().cMPGoc < MpTarget) {
            if (Player.GetInstance().cTiemNang > Player.GetInstance().cMPGoc + 1000 && GameState.frameCount % 20 == 0) {
                ActionSender.GetInstance().AddStatPoints(1, 1);
            }
        }
    }

}
