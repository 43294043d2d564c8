// Stand-in for the uLua bridge that Unity games ship as source (LuaStringBuffer): the raw bytes of a Lua string.
public class LuaStringBuffer
{
    public byte[] buffer;

    public LuaStringBuffer(byte[] buffer)
    {
        this.buffer = buffer;
    }
}
