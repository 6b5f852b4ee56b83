namespace BgdDown
{
}
