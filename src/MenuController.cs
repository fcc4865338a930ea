public class MenuController : IValueSink, ISessionHandler
{

    private static MenuController instance;

    public static int StatTarget;

    public static bool AutoMode;

    public static int DamTarget;

    public static int HpTarget;

    public static int MpTarget;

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

    public void Exchange(string text, string data)
    {
        string input = ChatController.d().tfChat.y();
        if (input == null || ChatController.d().tfChat.y().Equals(string.Empty) || text.Equals(string.Empty) || text == null) {
            ChatController.d().isShow = false;
            ResetChat();
            return;
        }
        if (ChatController.d().strChat.Equals(ModeLabels[0])) {
            try {
                int amount = int.Parse(ChatController.d().tfChat.y());
                if (StatTarget == 0 || StatTarget == 1) {
                    if (amount % 20 != 0) {
                        GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 59046), 0);
                        return;
                    }
                }
                if (StatTarget == 0 || StatTarget == 1) {
                    amount /= 20;
                }
                ActionSender.a().dx(StatTarget, amount);
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 57371), 0);
            } catch {
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 62117), 0);
            }
            ResetChat();
            return;
        }
        if (ChatController.d().strChat.Equals(StatLabels[0])) {
            try {
                int target = int.Parse(ChatController.d().tfChat.y());
                if (StatTarget == 0 || StatTarget == 1) {
                    if (target % 20 != 0) {
                        GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 59046), 0);
                        return;
                    }
                }
                if (StatTarget == 0 || StatTarget == 1) {
                    target /= 20;
                }
                int current = Player.k().cHPGoc / 20;
                if (StatTarget == 1) {
                    current = Player.k().cMPGoc / 20;
                }
                if (StatTarget == 2) {
                    current = Player.k().cDamGoc;
                }
                if (StatTarget == 3) {
                    current = Player.k().cDefGoc;
                }
                if (StatTarget == 4) {
                    current = Player.k().cCriticalGoc;
                }
                if (target <= current) {
                    GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 62117), 0);
                    return;
                }
                ActionSender.a().dx(StatTarget, target - current);
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 57371), 0);
            } catch {
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 62117), 0);
            }
            ResetChat();
            return;
        }
        if (ChatController.d().strChat.Equals(DamLabels[0])) {
            try {
                int value = int.Parse(ChatController.d().tfChat.y());
                DamTarget = value;
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 60294) + NumberFormatter.k(value), 0);
            } catch {
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 60111), 0);
            }
            ResetChat();
            return;
        }
        if (ChatController.d().strChat.Equals(HpLabels[0])) {
            try {
                int value = int.Parse(ChatController.d().tfChat.y());
                HpTarget = value;
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 57503) + NumberFormatter.k(value), 0);
            } catch {
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 60122), 0);
            }
            ResetChat();
            return;
        }
        if (ChatController.d().strChat.Equals(MpLabels[0])) {
            try {
                int value = int.Parse(ChatController.d().tfChat.y());
                MpTarget = value;
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 62097) + NumberFormatter.k(value), 0);
            } catch {
                GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 59387), 0);
            }
            ResetChat();
        }
    }

    public void Close()
    {
    }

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
            GameClient.ie.i(StringDecoder.DecodeString("C=<<a", 57479) + (AutoMode ? StringDecoder.DecodeString("vw<e", 63673) : StringDecoder.DecodeString("`sYjj", 60009)), 0);
            return;
        case 4:
            ChatController.d().strChat = DamLabels[0];
            ChatController.d().tfChat.name = DamLabels[1];
            ChatController.d().g(MenuController.GetInstance(), string.Empty);
            return;
        case 5:
            ChatController.d().strChat = HpLabels[0];
            ChatController.d().tfChat.name = HpLabels[1];
            ChatController.d().g(MenuController.GetInstance(), string.Empty);
            return;
        case 6:
            ChatController.d().strChat = MpLabels[0];
            ChatController.d().tfChat.name = MpLabels[1];
            ChatController.d().g(MenuController.GetInstance(), string.Empty);
            return;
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
        case 12:
            StatTarget = (int)data;
            GameState.mainPanel.isShow = false;
            ChatController.d().strChat = ModeLabels[0];
            ChatController.d().tfChat.name = ModeLabels[1];
            ChatController.d().g(MenuController.GetInstance(), string.Empty);
            return;
        case 13:
            StatTarget = (int)data;
            GameState.mainPanel.isShow = false;
            ChatController.d().strChat = StatLabels[0];
            ChatController.d().tfChat.name = StatLabels[1];
            ChatController.d().g(MenuController.GetInstance(), string.Empty);
            return;
        default:
            return;
        }
    }

    public static void ShowMainMenu()
    {
        Menu menu = new Menu();
        menu.Add(new MenuItem(StringDecoder.DecodeString("ed_\\k;cb[^:j{=;]`ng", 61905), (IValueSink)GetInstance(), 1, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("tf_o`aikb;<icg]$", 63679), (IValueSink)GetInstance(), 2, (object)null));
        GameState.popupMenu.Show(menu, 3);
    }

    public static void ShowTargetMenu()
    {
        Menu menu = new Menu();
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;cb[^;lhd]`nZc", 58950) + (AutoMode ? StringDecoder.DecodeString("vw<e", 58124) : StringDecoder.DecodeString("`sYjj", 58520)), (IValueSink)GetInstance(), 3, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("g0q]nQ`;n", 63596) + NumberFormatter.k(DamTarget) + StringDecoder.DecodeString("<A~", 62496), (IValueSink)GetInstance(), 4, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("gimBC;n", 61173) + NumberFormatter.k(HpTarget) + StringDecoder.DecodeString("<A~", 62496), (IValueSink)GetInstance(), 5, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("glk]7f{[1", 58202) + NumberFormatter.k(MpTarget) + StringDecoder.DecodeString("<A~", 62496), (IValueSink)GetInstance(), 6, (object)null));
        GameState.popupMenu.Show(menu, 3);
    }

    public static void ShowStatMenu()
    {
        Menu menu = new Menu();
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;`^]jqk", 63288), (IValueSink)GetInstance(), 7, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;fimBC", 61308), (IValueSink)GetInstance(), 8, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;[{~=-", 63255), (IValueSink)GetInstance(), 9, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;ggra", 63506), (IValueSink)GetInstance(), 10, (object)null));
        menu.Add(new MenuItem(StringDecoder.DecodeString("vz_\\k;jmagl=", 60487), (IValueSink)GetInstance(), 11, (object)null));
        GameState.popupMenu.Show(menu, 3);
    }

    public static void ShowStatOptions(int stat)
    {
        Menu menu = new Menu();
        menu.Add(new MenuItem(StringDecoder.DecodeString("n]<;aq]gki@g@Bg{l!", 61663), (IValueSink)MenuController.GetInstance(), 12, (object)stat));
        menu.Add(new MenuItem(StringDecoder.DecodeString("n]<;`c{MSSzMzqn*", 63412), (IValueSink)MenuController.GetInstance(), 13, (object)stat));
        GameState.popupMenu.Show(menu, 3);
    }

    private static void ResetChat()
    {
        ChatController.d().strChat = StringDecoder.DecodeString("m=N^", 60091);
        ChatController.d().tfChat.name = StringDecoder.DecodeString("{sQ^", 60655);
        ChatController.d().isShow = false;
    }

    public static void RunAutoUpgrade()
    {
        if (Player.k().cDamGoc < DamTarget) {
            long potential = Player.k().cTiemNang;
            long required = Player.k().cDamGoc * 100;
            if (potential <= required) {
                return;
            }
            if (GameState.frameCount % 20 != 0) {
                return;
            }
            ActionSender.a().dx(2, 1);
            return;
        }
        if (Player.k().cHPGoc < HpTarget) {
            if (Player.k().cTiemNang > Player.k().cHPGoc + 1000 && GameState.frameCount % 20 == 0) {
                ActionSender.a().dx(0, 1);
            }
            return;
        }
        if (Player.k().cMPGoc < MpTarget) {
            if (Player.k().cTiemNang > Player.k().cMPGoc + 1000 && GameState.frameCount % 20 == 0) {
                ActionSender.a().dx(1, 1);
            }
        }
    }

}
