// Stand-in for the string table `c` of the original build, which is not in this project: the
// scripts ask it for hidden strings by number. Nothing is decoded; each id comes back as its own
// digits, an opaque key, so a name written and read under the same id still meets.
public static class c
{
    public static string cu(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
