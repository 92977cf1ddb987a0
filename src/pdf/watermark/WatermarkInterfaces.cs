/*
 * Declares the factory and class interfaces that the two watermark wrappers name in their
 * attributes. The wrappers reach the native module through WatermarkModulePINVOKE, not through
 * these, so none of them has members.
 */
namespace evviria.pdf.watermark {

[Windows.Foundation.Metadata.Guid(950909145u, 52171, 18177, 188, 56, 201, 91, 167, 88, 4, 123)]
[Windows.Foundation.Metadata.Version(16777216u)]
[Windows.Foundation.Metadata.ExclusiveTo(typeof(WatermarkSettings))]
internal interface IWatermarkSettingsFactory {
}

[Windows.Foundation.Metadata.Guid(2029692431u, 49482, 17462, 134, 68, 113, 101, 67, 176, 251, 164)]
[Windows.Foundation.Metadata.Version(16777216u)]
[Windows.Foundation.Metadata.ExclusiveTo(typeof(WatermarkSettings))]
internal interface IWatermarkSettingsClass {
}

[Windows.Foundation.Metadata.Guid(3338186693u, 6842, 17852, 149, 98, 111, 90, 35, 255, 101, 218)]
[Windows.Foundation.Metadata.Version(16777216u)]
[Windows.Foundation.Metadata.ExclusiveTo(typeof(WatermarkTextProperties))]
internal interface IWatermarkTextPropertiesFactory {
}

[Windows.Foundation.Metadata.Guid(3177807979u, 21764, 17117, 168, 84, 6, 15, 66, 207, 173, 172)]
[Windows.Foundation.Metadata.Version(16777216u)]
[Windows.Foundation.Metadata.ExclusiveTo(typeof(WatermarkTextProperties))]
internal interface IWatermarkTextPropertiesClass {
}

}
