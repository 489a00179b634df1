using talranex.View;

namespace talranex.Setblock.Libs
{
    /// <summary>
    /// 設置型コマンドで扱う他フォームを保管するクラス
    /// </summary>
    class SettingForms
    {
        /// <summary>
        /// コマンドブロック設定フォーム
        /// </summary>
        public CommandBlock               command_block = new CommandBlock();
        /// <summary>
        /// モブスポナー設定フォーム
        /// </summary>
        public Mob_Spawner                  mob_spawner = new Mob_Spawner();
        /// <summary>
        /// 花鉢設定フォーム
        /// </summary>
        public Flower_Pot                   flower_pot = new Flower_Pot();
    }
}
