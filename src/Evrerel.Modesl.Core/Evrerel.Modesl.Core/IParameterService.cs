/*
 * Declares typed parameter access keyed by system catalog, parameter type and code. A caller can
 * read the current value or the default value, look up the parameter's Id, or write a value
 * together with its default.
 */
namespace Evrerel
{
    public interface IParameterService
    {
        /// <summary>
        /// 通用參數服務獲取參數值
        /// </summary>
        /// <typeparam name="T">強類型返回</typeparam>
        /// <param name="systemCatalogId">系統代碼</param>
        /// <param name="parameterType">參數類別</param>
        /// <param name="parameterCode">參數代碼</param>
        /// <returns>返回值</returns>
        T GetParameterValue<T>(string systemCatalogId, string parameterType, string parameterCode);

        T GetParameterDefaultValue<T>(string systemCatalogId, string parameterType, string parameterCode);

        string GetParameterId(string systemCatalogId, string parameterType, string parameterCode);

        /// <summary>
        /// The key argument is named code here rather than parameterCode, and the optional order
        /// defaults to zero.
        /// </summary>
        void SetParameter<T>(
            string systemCatalogId
            , string parameterType
            , string code
            , T value, T defaultValue
            , int order = 0
            );
    }
}
