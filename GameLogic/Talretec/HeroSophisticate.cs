/*
 * State of a hero's sophisticate run: expected, current and visited area arrays, node count, run
 * count, the hero, an entry flag and the station reached.
 */
namespace GameLogic.Talretec
{
    //修行
    public class HeroSophisticate
    {
        public int[] ExpectedHeroSophisticateArea { get; set; }                             //随机的域
        public int[] CurrentHeroSophisticateArea { get; set; }                              //当前修行的域
        public int[] VisitedHeroSophisticateArea { get; set; }                              //已访问的域
        /// <summary>
        /// The property initializer makes this default to 12, while the other properties start at
        /// zero, false or null.
        /// </summary>
        public int SophisticateSmartNum { get; set; } = 12;                                 //修行节点数
        public int SophisticateNum { get; set; }                                            //修行的次数
        public Hero SophisticateHero { get; set; }                                          //已通过的域
        public bool IsEnterHero { get; set; }                                               //是否已进入英雄
        public int DanNum { get; set; }                                                     //修行停留在哪个站点数(从域) 
    }
}
