namespace Valrovo.RipVent.Common
{
    /// <summary>
    /// Settings of a recording, kept as invariant-culture text per ConfigParam.
    /// </summary>
    public interface IConfig
    {
        bool Contains(ConfigParam param);

        /// <summary>
        /// Reads a setting as string, bool, int, double, decimal or an enum. A missing setting
        /// gives default(T).
        /// </summary>
        T GetValue<T>(ConfigParam param);

        void SetValue<T>(ConfigParam param, T value);
    }
}
