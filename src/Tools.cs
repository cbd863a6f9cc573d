namespace DorviTec
{
    public static class Tools
    {
    }
}
