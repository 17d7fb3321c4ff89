using Tools;
using Tools.Log;
namespace GameLogic.Framework
{
    partial class QqLogic
    {
    }
}
