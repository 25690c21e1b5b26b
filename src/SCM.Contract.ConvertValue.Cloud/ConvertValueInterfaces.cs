/*
 * Declares the cloud converter interfaces, one per kind of value such as character sets,
 * languages, system IDs, resources and print templates. Every interface here is empty, so
 * implementing one adds no members; the example program looks instead for IConvertContentLanguage
 * and IConvertValue.
 */
namespace SCM.Contract.ConvertValue.Cloud
{
    public interface IConvertCharacterSet
    {
    }

    public interface IConvertDataInventoryInstance
    {
    }

    public interface IConvertLanguage
    {
    }

    public interface IConvertModuleCode
    {
    }

    public interface IConvertPageJsonLevel
    {
    }

    public interface IConvertPageJsonType
    {
    }

    public interface IConvertParentID
    {
    }

    public interface IConvertSysId
    {
    }

    public interface IConvertSystemEnumCode
    {
    }

    public interface IConvertTenantBalanceSystem
    {
    }

    public interface IExSysConvert
    {
    }

    public interface IMapTypeConverter
    {
    }

    public interface IPrintTemplateConvert
    {
    }

    public interface IProviderNameConvert
    {
    }

    public interface IResourceConvert
    {
    }

    public interface IResourceDisplayConvert
    {
    }

    public interface ISystemDbAccountConvert
    {
    }
}
