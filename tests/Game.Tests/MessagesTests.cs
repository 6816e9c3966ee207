/*
 * Round-trips generated protocol-buffer messages through their byte form and checks that
 * extensions nested inside them survive parsing. Each test builds a message, serializes it with
 * ToByteArray and parses it back through a CodedInputStream with SharedProtoRegistry.instance. It
 * then compares the whole message and one deeply nested field. The registry holds the extension
 * definitions the parser needs. The settings test registers Restriction's extensions into it
 * first, then parses again with a fresh, empty registry to show the extension is lost.
 */
using Google.ProtocolBuffers;
using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using Xunit;

namespace Game.Tests
{
    public class MessagesTests
    {
        [Fact]
        public void SettingsPackageKeepsItsFieldsAndExtensions()
        {
            // DataHelper's static constructor registers the settings extensions the same way.
            Sh.Settings.Proto.Restriction.RegisterAllExtensions(SharedProtoRegistry.instance);
            // The restriction's type and its extension are set separately; only the
            // UnitStatRestriction extension carries the fighter stat and its required value 40.
            var restriction = new Restriction(Restriction.Types.Type.UNIT_STAT);
            restriction.SetExtension(UnitStatRestriction.Ext, new UnitStatRestriction(UnitStat.FIGHTER, 40));
            var settings = new Settings(equipments: new[] { new Equipment(7, tierTag: "t1", restrictions: new[] { restriction }) });

            // The same bytes are read with the shared registry, so the extension is recognized
            // three levels down: settings, then equipment, then restriction.
            var read = new Settings(CodedInputStream.CreateInstance(settings.ToByteArray()), SharedProtoRegistry.instance);

            Assert.Equal(settings, read);
            Assert.Equal("t1", read.EquipmentsList[0].TierTag);
            Assert.Equal(40, read.EquipmentsList[0].RestrictionsList[0].GetExtension(UnitStatRestriction.Ext).RequiredValue);
            // Without the registry the extension is skipped.
            var bare = new Settings(CodedInputStream.CreateInstance(settings.ToByteArray()), ExtensionRegistry.CreateInstance());
            // With the empty registry GetExtension finds no value and gives null instead of the
            // restriction that held 40.
            Assert.Null(bare.EquipmentsList[0].RestrictionsList[0].GetExtension(UnitStatRestriction.Ext));
        }

        [Fact]
        public void RequestCarriesItsCommand()
        {
            var request = new BaseRequest(BaseRequest.Types.Type.SET_ACCOUNT_DATA, 3, "session");
            // The command is attached as an extension of the base request, and its account data
            // sits one level deeper; the nick is read back through both levels.
            request.SetExtension(SetAccountDataRequest.Cmd, new SetAccountDataRequest(new AccountData("a@b", AccountType.WINDOWS, "nick")));

            var read = new BaseRequest(CodedInputStream.CreateInstance(request.ToByteArray()), SharedProtoRegistry.instance);

            Assert.Equal(request, read);
            Assert.Equal("nick", read.GetExtension(SetAccountDataRequest.Cmd).AccountData.Nick);
        }

        [Fact]
        public void ResponseCarriesItsResultWithRewards()
        {
            var resources = new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, 250) });
            var reward = new Reward(Reward.Types.Type.RESOURCES_REWARD);
            reward.SetExtension(ResourcesReward.Ext, new ResourcesReward(resources));
            var response = new BaseResponse(BaseResponse.Types.Type.STATUS, 3);
            // Two extension layers are nested here: DisenchantResponse on the response and
            // ResourcesReward on each of its rewards, and both are resolved through the shared
            // registry.
            response.SetExtension(DisenchantResponse.Cmd, new DisenchantResponse(new[] { reward }));

            var read = new BaseResponse(CodedInputStream.CreateInstance(response.ToByteArray()), SharedProtoRegistry.instance);

            Assert.Equal(response, read);
            // The path response, command, first reward, its resources extension and then the first
            // value must all parse for GOLD and 250 to come back.
            var value = read.GetExtension(DisenchantResponse.Cmd).RewardsList[0].GetExtension(ResourcesReward.Ext).Resources.ValuesList[0];
            Assert.Equal(ResourceType.GOLD, value.Type);
            Assert.Equal(250, value.Value);
        }
    }
}
