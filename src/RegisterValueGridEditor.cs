namespace DorviTec
{
    public class RegisterValueGridEditor
    {
    }
}
