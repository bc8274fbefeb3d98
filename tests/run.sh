#!/bin/sh
# Posts JSON to each web method as the AutoCompleteExtender does and compares the list that comes back.
URL=http://127.0.0.1:8080
JAR=$(mktemp)
HO=11111111-1111-1111-1111-111111111111
pass=0
fail=0

post()
{
    curl -s -b "$JAR" -c "$JAR" -H 'Content-Type: application/json' -d "$2" "$URL/WService.asmx/$1"
}

check()
{
    got=$(post "$1" "$2")
    if [ "$got" = "{\"d\":$3}" ]
    then
        pass=$((pass + 1))
    else
        fail=$((fail + 1))
        echo "FAIL $1 $2: expected $3, got $got"
    fi
}

# The host compiles the site on its first request.
for i in $(seq 60)
do
    post GetStateHelp '{"prefixText":""}' | grep -q '"d"' && break
    sleep 1
done

check GetStateHelp '{"prefixText":"ma"}' '["Madhya Pradesh","Maharashtra"]'
check GetStateHelp '{"prefixText":"zz"}' '["No Record Found"]'
check GetCityByStateHelp '{"prefixText":"n","contextKey":"Maharashtra"}' '["Nagpur","Nashik"]'
check GetCityHelp '{"prefixText":"N"}' '["Nagpur","Nashik","Neemuch"]'

check GetDepartmentHelp '{"prefixText":"a"}' '["Accounts","Administration"]'
check GetDesignationHelp '{"prefixText":"m"}' '["Manager","Marketing Executive"]'
check GetDesignationCodeNameHelp '{"prefixText":"m"}' '["Manager [MGR]","Marketing Executive [MKE]"]'
check GetVendorTypeHelp '{"prefixText":"s"}' '["Service","Supply"]'
check GetVendorHelp '{"prefixText":"b"}' '["Blue Star Services [V02]","Bright Electricals [V01]"]'
check GetCategoryHelp '{"prefixText":"f"}' '["Fire Audit","Fire Safety","First Aid"]'
check GetCategory_SkillHelp '{"prefixText":"f"}' '["Fire Safety","First Aid"]'
check GetCategory_AuditHelp '{"prefixText":""}' '["Electrical Audit","Fire Audit"]'
check GetActivityRecurrenceHelp '{"prefixText":"week"}' '["Weekdays","Weekly"]'
check GetItemGroupHelp '{"prefixText":"e"}' '["Electricals [ELE]","Extinguishers [EXT]"]'
check GetItemGroupHelp '{"prefixText":"zz"}' '["No Record Found"]'
check GetItemGroup_WithoutNotFound_Help '{"prefixText":"e"}' '["Electricals [ELE]","Extinguishers [EXT]"]'
check GetItemGroup_WithoutNotFound_Help '{"prefixText":"zz"}' '[]'
check GetItemHelp '{"prefixText":"c"}' '["Cable [I02]","CO2 Extinguisher [I01]"]'
check GetSupplierHelp '{"prefixText":"s"}' '["Safety First [S01]","Sun Industries [S02]"]'
check GetSupplierHelp_WithoutNotFound '{"prefixText":"s"}' '["Safety First [S01]","Sun Industries [S02]"]'
check GetSupplierHelp_WithoutNotFound '{"prefixText":"zz"}' '[]'
check GetAllActiveMenuHelp '{"prefixText":"b","contextKey":"DCIF"}' '["Bill Entry"]'
check GetAllActiveMenuHelp '{"prefixText":"b","contextKey":""}' '["Bill Entry","Budget"]'
check GetBillTypeHelp '{"prefixText":"c"}' '["Cash","Credit"]'
check GetAreaHelp '{"prefixText":"a"}' '["Akurdi","Andheri","Aundh"]'
check GetTransportModeHelp '{"prefixText":"r"}' '["Rail","Road"]'
check GetProjectStageHelp '{"prefixText":"p"}' '["Planning","Procurement"]'
check GetPurposeHelp '{"prefixText":"i"}' '["Inspection","Installation"]'

check GetOfficeHelp '{"prefixText":""}' '["Branch Office [BR]","Head Office [HO]"]'
check GetOfficeTypeHelp '{"prefixText":"h"}' '["Head Office"]'
check GetEmployeeByOfficeHelp '{"prefixText":"a","contextKey":"Head Office [HO]"}' \
    '["Ajay Kumar [E4]","Alok Verma [E5]","Amit Shah [E1]","Anil Rao [E2]","Arun Das [E3]"]'
check GetActivetEmployeeByOfficeHelp '{"prefixText":"a","contextKey":"'$HO'"}' \
    '["Ajay Kumar [E4]","Amit Shah [E1]","Anil Rao [E2]","Arun Das [E3]"]'
check GetActivetEmployeeByOfficeHelp '{"prefixText":"a","contextKey":"HO"}' \
    '["Guid should contain 32 digits with 4 dashes (xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx)."]'
check GetEmployeeHelp '{"prefixText":"a"}' '["Ajay Kumar [E4]","Amit Shah [E1]","Anil Rao [E2]","Arjun Mehta [E6]","Arun Das [E3]"]'
check GetActivetEmployeeByOffice_2Level_Help '{"prefixText":"a"}' '["No Record Found"]'
curl -s -o /dev/null -b "$JAR" -c "$JAR" "$URL/stubs/SignIn.ashx?code=E1"
check GetActivetEmployeeByOffice_2Level_Help '{"prefixText":"a"}' '["Amit Shah [E1]","Anil Rao [E2]","Arun Das [E3]"]'
check GetEmployeeSelfOrAllHelp '{"prefixText":"a","contextKey":"Head Office [HO]|E2"}' '["Anil Rao [E2]"]'
check GetEmployeeSelfOrAllHelp '{"prefixText":"am","contextKey":"Head Office [HO]|"}' '["Amit Shah [E1]"]'
check GetEmployeeSelfOrAllHelp '{"prefixText":"ar","contextKey":null}' '["Arjun Mehta [E6]","Arun Das [E3]"]'
check GetWorkStationHelp '{"prefixText":"d","contextKey":" HO "}' '["Desk 1","Desk 2"]'
check GetWorkStationHelp '{"prefixText":"d","contextKey":""}' '["Desk 1","Desk 2","Desk 3"]'
check GetAuditorHelp '{"prefixText":"a","contextKey":"Branch Office [BR]"}' '["Arjun Mehta [E6]"]'
check GetAuditorHelp '{"prefixText":"a","contextKey":""}' '["Arjun Mehta [E6]","Arun Das [E3]"]'
check GetOfficeWiseAreaNameHelp '{"prefixText":"a","contextKey":"Branch Office [BR]"}' '["Akurdi","Aundh"]'
check GetOfficeWiseAreaNameHelp '{"prefixText":"a","contextKey":""}' '["Akurdi","Andheri","Aundh"]'
check GetHeadNameHelp '{"prefixText":"","contextKey":"Assets [1000]"}' '["Bank [1200]","Cash [1100]"]'
check GetHeadNameHelp '{"prefixText":"","contextKey":""}' '["Assets [1000]","Bank [1200]","Cash [1100]","Liabilities [2000]"]'

rm -f "$JAR"
echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
