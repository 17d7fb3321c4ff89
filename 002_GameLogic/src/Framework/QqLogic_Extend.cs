using Tools;
using Tools.Log;
using Tools.Security;
namespace GameLogic.Framework
{
    partial class QqLogic
    {
    }
}
