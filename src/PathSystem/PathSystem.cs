// IEngine, IFallOff and IFifthWheel import this namespace; nothing in it is used here.
namespace PathSystem
{
}
