// Stand-in for the AntdUI control library, which no package registry here serves: the types and
// members this project uses, built on plain Windows Forms controls.
namespace AntdUI
{
    public enum TAutoSize { None, Auto }

    public enum TAlign { Top, Bottom }

    public enum TType { None, Success, Info, Warn, Error }

    public enum TTypeMini { Default, Primary, Success, Error, Warn, Info }

    public enum TAMode { Auto, Light, Dark }

    public enum TAnimationType { None }

    public enum ColumnAlign { Left, Center, Right }

    public delegate void BoolEventHandler(object sender, bool value);

    public delegate void ObjectNEventHandler(object sender, object value);
}
