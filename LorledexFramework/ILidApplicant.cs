/*
 * Contract for issuing string codes, optionally with prefix and length, and integer Lids within a
 * transaction, and for updating the current Lid.
 */
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 用于应用Lid类。
    /// </summary>
    public interface ILidApplicant
    {
        string NextCode( string prefix , int length );

        string NextCode( int length );

        string NextCode();

        int NextLid(Transaction transaction );
        int NextLid(Transaction transaction, out int increment);
        void UpdateLid( Transaction transaction, int currentLid );
    }
}
