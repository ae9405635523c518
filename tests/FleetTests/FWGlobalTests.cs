/*
 * checks the FWGlobal.asmx registration flow: a registration code is issued for a global id, then
 * used to verify itself, to look up the company's mobile service, and to fetch adverts. Most tests
 * get their code through Demo.register, so each run works on a freshly issued code.
 */
using System;
using Xunit;

/// <summary>
/// FWGlobal.asmx through the ValneDex.FWGlobalService proxy: registration, verification, service info, adverts
/// </summary>
public class FWGlobalTests
{
    [Fact]
    public void registerUser()
    {
        ValneDex.JSONObject2 reg = Demo.fwGlobal().doFMUserRegister("1001", "www.demo-fleet.example", "alice", "FMAndroid");

        Assert.Equal(1, reg.succ);
        Assert.Equal(1, reg.RecordCount);
        Assert.Equal("1001", reg.FMRegInfo.globalid);
        Assert.Equal("alice", reg.FMRegInfo.username);
        Assert.Equal("FMAndroid", reg.FMRegInfo.product);
        Assert.Equal("www.demo-fleet.example", reg.FMRegInfo.fwsite);
        Assert.Equal("1", reg.FMRegInfo.active);
        Assert.False(reg.FMRegInfo.expired);
        // each registration issues a new code, so a second call for 1001 returns a different one.
        Assert.NotEqual("", reg.FMRegInfo.userregcode);
        Assert.NotEqual(reg.FMRegInfo.userregcode, Demo.register("1001"));
    }

    [Fact]
    public void registerRules()
    {
        ValneDex.FWGlobalService fwg = Demo.fwGlobal();

        // an empty product defaults to FMAndroid.
        Assert.Equal("FMAndroid", fwg.doFMUserRegister("1001", "site", "bob", "").FMRegInfo.product);
        ValneDex.JSONObject2 unknown = fwg.doFMUserRegister("9999", "site", "bob", "FMAndroid");
        Assert.Equal(0, unknown.succ);
        Assert.Equal("FleetEZ User Register Fail", unknown.info);
        // unknown id 9999 fails with the info text, and id 1003 is refused as well.
        Assert.Equal(0, fwg.doFMUserRegister("1003", "site", "bob", "FMAndroid").succ);
    }

    [Fact]
    public void verifyCode()
    {
        string regcode = Demo.register("1001");
        ValneDex.FWGlobalService fwg = Demo.fwGlobal();

        ValneDex.JSONObject2 ver = fwg.doFMUserVerification(regcode);
        Assert.Equal(1, ver.succ);
        // verification answers with an empty globalid, and with the username stored at
        // registration ("tester" in Demo.register).
        Assert.Equal("", ver.FMRegInfo.globalid);
        Assert.Equal(regcode, ver.FMRegInfo.userregcode);
        Assert.Equal("tester", ver.FMRegInfo.username);
        Assert.False(ver.FMRegInfo.expired);

        // moving this code's expiry two days into the past makes the same code report expired.
        Demo.execute("FWResource", "update FWG_UserRegister set Date_Expired=UTC_TIMESTAMP() - INTERVAL 2 DAY where UserRegCode='" + regcode + "'");
        Assert.True(fwg.doFMUserVerification(regcode).FMRegInfo.expired);

        Assert.Equal(0, fwg.doFMUserVerification("NOSUCHCODE").succ);
    }

    [Fact]
    public void serviceInfoForCode()
    {
        ValneDex.FWGlobalService fwg = Demo.fwGlobal();

        ValneDex.JSONObject2 info = fwg.getFMServiceInfo(Demo.register("1001"));
        Assert.Equal(1, info.succ);
        // the service and image URLs point at this machine, while mainlinkurl points at the
        // company site given at registration.
        Assert.Equal("http://127.0.0.1:8080/FleetMobileService_WCF/FMService.asmx", info.FMServiceInfo.serviceurl);
        Assert.Equal("FleetEZ Demo", info.FMServiceInfo.servicetitle);
        Assert.Equal(Demo.ServiceKey, info.FMServiceInfo.servicekey);
        Assert.Equal("http://127.0.0.1:8080/FleetEZ/img/main.jpg", info.FMServiceInfo.mainimgurl);
        Assert.Equal("http://www.demo-fleet.example/", info.FMServiceInfo.mainlinkurl);
        Assert.Equal("", info.FMServiceInfo.globalid);

        Assert.Equal(0, fwg.getFMServiceInfo("NOSUCHCODE").succ);
    }

    [Fact]
    public void advertsForCode()
    {
        ValneDex.FWGlobalService fwg = Demo.fwGlobal();

        ValneDex.JSONObject2 adv = fwg.getFMAdvertiseInfo(Demo.register("1001"));
        Assert.Equal(1, adv.succ);
        Assert.Equal(2, adv.RecordCount);
        Assert.Equal("http://127.0.0.1:8080/FleetEZ/img/adv1.jpg", adv.advinfo[0].imgurl);
        Assert.Equal("http://www.demo-fleet.example/offer2", adv.advinfo[1].linkurl);

        // the registration for 1002 returns a single advert whose image is on a different host
        // from the two adverts of 1001.
        ValneDex.JSONObject2 none = fwg.getFMAdvertiseInfo(Demo.register("1002"));
        Assert.Equal(1, none.RecordCount);
        Assert.Equal("http://global.fleet-portal.example/FleetMobileService/img/home.jpg", none.advinfo[0].imgurl);
    }
}
