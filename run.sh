#!/usr/bin/env bash
# ./run.sh PROGRAM [ARG]   builds if needed, then starts a program of the suite under Mono with the stand-ins it needs.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
prog="${1:-}"; shift || true
pids=()
trap 'for p in "${pids[@]:-}"; do [ -n "$p" ] && kill "$p" 2>/dev/null; done' EXIT
serve() { python3 "$@" & pids+=($!); sleep 1; }
case "$prog" in
  customscredit-generate)
    dotnet build 014_MainProductCustomsCreditGenerate -nologo -v q -clp:ErrorsOnly
    serve stubs/CustomsCreditServer/server.py 18080
    mono 014_MainProductCustomsCreditGenerate/bin/Debug/net48/MainProduct.CustomsCredit.Generate.exe ;;
  customscredit)
    # 002 reads Data/<name>.db beside its exe: the database 014 builds (built first when missing)
    dotnet build 002_MainProductCustomsCredit -nologo -v q -clp:ErrorsOnly
    db=014_MainProductCustomsCreditGenerate/bin/Debug/net48/CustomsCredit.db
    [ -f "$db" ] || "$0" customscredit-generate
    name="${1:-}"; name="${name%%||*}"
    if [ -n "$name" ]; then mkdir -p 002_MainProductCustomsCredit/bin/Debug/net48/Data; cp "$db" "002_MainProductCustomsCredit/bin/Debug/net48/Data/${name,,}.db"; fi
    x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
    $x mono 002_MainProductCustomsCredit/bin/Debug/net48/MainProduct.CustomsCredit.exe "$@" ;;
  gshelper)
    # 013 reads pz/<port>.exe beside its exe; a new one gets the sample vouchers (pz/<port>.sql, applied when the file is created)
    dotnet build 013_MainProductGsHelper -nologo -v q -clp:ErrorsOnly
    out=013_MainProductGsHelper/bin/Debug/net48
    port="${1:-}"; port="${port%%:*}"; port="${port,,}"
    if [ -n "$port" ] && [ ! -f "$out/pz/$port.exe" ]; then cp 013_MainProductGsHelper/sample/sample-data.sql "$out/pz/$port.sql"; fi
    x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
    $x mono $out/MainProduct.GsHelper.exe "$@" ;;
  evritro)
    # 008 with its stand-ins (platform API: stubs/ValbeRexServer, customs e-ledger client); a list window's 下载 fills <site>JGMYZZ.sqlite beside the exe
    dotnet build 008_MainProduct -nologo -v q -clp:ErrorsOnly
    dotnet build stubs/ValbeRexServer -nologo -v q -clp:ErrorsOnly
    mono stubs/ValbeRexServer/bin/Debug/net48/ValbeRexServer.exe 18380 stubs/ValbeRexServer/data.json & pids+=($!); sleep 1
    serve stubs/CustomsEmsServer/server.py 18381
    x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
    $x mono 008_MainProduct/bin/Debug/net48/MainProduct.Evritro.exe "$@" ;;
  bgddown)
    # 005 with its stand-in servers (stubs/BgdDownServer, SingleWindowServer, CardDevice, SbFkServer, MailServer); Data/BgdDown.db beside the exe is made from 005_BgdDown/Data/BgdDown.sql when missing
    dotnet build 005_BgdDown -nologo -v q -clp:ErrorsOnly
    out=005_BgdDown/bin/Debug/net48
    mkdir -p "$out/Data"
    [ -f "$out/Data/BgdDown.db" ] || python3 -c 'import sqlite3,sys; c=sqlite3.connect(sys.argv[1]); c.executescript(open(sys.argv[2],encoding="utf-8").read()); c.commit()' "$out/Data/BgdDown.db" 005_BgdDown/Data/BgdDown.sql
    serve stubs/BgdDownServer/server.py 18580
    # the single-window portal (SingleWindowUrl, default :8020) and the e-port card service (CardClientWsUrl, default :8010)
    serve stubs/SingleWindowServer/server.py 8020
    serve stubs/CardDevice/server.py 8010
    # the tax portal of 申报反馈 (防窜读取报关单, at 127.0.0.1:18590 over http: SbFkScheme); config.ini's AreaType=JN shows its login form
    serve stubs/SbFkServer/server.py 18590
    # the service agent's mail server, to which 帮助's feedback window sends (port in App.config's mailSettings); it prints each mail it takes
    serve stubs/MailServer/server.py 18525
    grep -qsE $'^(\xef\xbb\xbf)?AreaType=' "$out/config.ini" || { [ -s "$out/config.ini" ] && sed -i '1i AreaType=JN' "$out/config.ini" || echo "AreaType=JN" > "$out/config.ini"; }
    x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
    $x mono $out/BgdDown.exe "$@" ;;
  forgetpwd|updatephone)
    # 009's two dialogs (a library) opened from mono's csharp against the vendor-server stand-in (stubs/ValbeRexServer, a fresh
    # copy of its data.json: accounts 1001/123456 and 1002/654321); the verification codes it issues are printed here
    dotnet build 009_MainProductUI -nologo -v q -clp:ErrorsOnly
    dotnet build stubs/ValbeRexServer -nologo -v q -clp:ErrorsOnly
    d=$(mktemp); cp stubs/ValbeRexServer/data.json "$d"
    mono stubs/ValbeRexServer/bin/Debug/net48/ValbeRexServer.exe 18390 "$d" & pids+=($!); sleep 1
    b=009_MainProductUI/bin/Debug/net48
    # csharp has its own folder and .config: point them at the dialogs' (MainProduct.UI.dll.config, logs in $b/日志), and
    # stand in for the config's binding redirect of System.Resources.Extensions (the reader of frmUpdatePhoneByEmail's resources)
    cfg='var s = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
      s.ApplicationBase = "'$PWD/$b/'"; s.ConfigurationFile = "'$PWD/$b'/MainProduct.UI.dll.config";
      AppDomain.CurrentDomain.AssemblyResolve += (o, a) => a.Name.StartsWith("System.Resources.Extensions,") ? typeof(System.Resources.Extensions.DeserializingResourceReader).Assembly : null;'
    if [ "$prog" = forgetpwd ]; then
      open='var f = new MainProduct.UI.frmForgetPwd(); var cb = (System.Windows.Forms.ComboBox)typeof(MainProduct.UI.frmForgetPwd).GetField("cbUserName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
        cb.Items.Add(new MainProduct.Common.InfoHelper { UserCode = "1001", UserName = "1001 宁波东岸机械制造有限公司" }); cb.Items.Add(new MainProduct.Common.InfoHelper { UserCode = "1002", UserName = "1002 深圳海润电子科技有限公司" }); cb.SelectedIndex = 0;'
    else
      open='MainProduct.Model.Global.LoginResult = new ValbeRex.API.MainProductAPI().Login<MainProduct.Model.LoginResult>("1001", "123456", "").Data;
        var f = new MainProduct.UI.frmUpdatePhoneByEmail { Model = new MainProduct.Model.Company { WriteWay = "手机号码修改", TxtyNoticeNsr01 = "提示", TxtyNoticeNsr02 = "邮箱验证码", TxtyNoticeNsr03 = "提示", TxtyNoticeNsr04 = "短信验证码" } };'
    fi
    x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
    $x csharp -lib:$b -r:System.Windows.Forms -r:System.Configuration -r:MainProduct.UI -r:MainProduct.Model -r:ValbeRex.API -r:DevExpress -r:System.Resources.Extensions -e "$cfg $open f.ShowDialog();"; rm -f "$d" ;;
  *) echo "usage: ./run.sh customscredit-generate | customscredit \"NAME||x\" | gshelper \"PORT:CODE\" | evritro \"CPCODE|TOKEN\" | bgddown \"CODE|TOKEN\" | forgetpwd | updatephone"; exit 2 ;;
esac
