/*
 * Names the stages of a draw, from a prize being loaded and rolling through to the results shown.
 */
namespace Avatar
{
    /// <summary>
    /// 抽奖状态
    /// </summary>
    public enum GameStatus
    {
        GamePrepare,  //已取得奖项，按空格开始
        GameGoing,    //正在滚动名单
        GamePause,    //本轮已停止，按空格准备下一轮
        GameOver,     //所有奖项已抽完
        ShowLucky     //正在显示抽奖结果
    }
}
