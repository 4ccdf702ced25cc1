using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;
using Zalvotia.Abp.Upload.Permissions;

namespace Zalvotia.Abp.Upload.Tests
{
    public class UploadTests
    {
        private readonly IServiceProvider services;

        public UploadTests()
        {
            var app = AbpApplicationFactory.Create<UploadApplicationContractsModule>();
            app.Initialize();
            services = app.ServiceProvider;
        }

        [Fact]
        public void Host_defines_the_Upload_group()
        {
            var groups = services.GetService<PermissionDefinitionManager>();
            Assert.Equal("Upload", groups["Upload"].Localize(services.GetService<IStringLocalizerFactory>()));
            Assert.Equal(groups.Keys, UploadPermissions.GetAll());
        }
    }
}
